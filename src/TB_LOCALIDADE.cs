/*
 * Locality row with optional parent-locality and perimeter keys, a name, and active and sync flags
 * kept as strings; tests list it by ST_ATUALIZADO through SP_ConsultaLocalidades.
 */
namespace Models
{
    using System;

    public partial class TB_LOCALIDADE
    {
        public decimal CO_SEQ_LOCALIDADE { get; set; }
        public Nullable<decimal> CO_LOCALIDADE_PAI { get; set; }
        public Nullable<decimal> CO_PERIMETRO { get; set; }
        public string NO_LOCALIDADE { get; set; }
        public string ST_ATIVO { get; set; }
        public string ST_ATUALIZADO { get; set; }
    }
}
