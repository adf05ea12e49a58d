/*
 * Device row with an optional model key and string flags; a device saved with ST_ATUALIZADO "0" is
 * listed by SP_ConsultaEquipamentos(0).
 */
namespace Models
{
    using System;

    public partial class TB_EQUIPAMENTO
    {
        public decimal CO_SEQ_EQUIPAMENTO { get; set; }
        public string NO_EQUIPAMENTO { get; set; }
        public Nullable<decimal> CO_MODELO_EQUIPAMENTO { get; set; }
        public string ST_ATIVO { get; set; }
        public string ST_ATUALIZADO { get; set; }
    }
}
