/*
 * One recorded passage for an access request, with an optional access type and the time it was
 * recorded.
 */
namespace Models
{
    using System;

    public partial class TB_REGISTRO_ACESSO
    {
        public decimal CO_SEQ_REGISTRO_ACESSO { get; set; }
        public decimal CO_SOLICITACAO { get; set; }
        public Nullable<decimal> CO_TIPO_ACESSO { get; set; }
        public System.DateTime DT_REGISTRO { get; set; }
    }
}
