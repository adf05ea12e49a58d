/*
 * Person, locality, optional access type and time; registering a type-2 passage leaves
 * CO_TIPO_ACESSO at 2.
 */
namespace Models
{
    using System;

    public partial class TB_ULTIMO_ACESSO
    {
        public decimal CO_SEQ_ULTIMO_ACESSO { get; set; }
        public decimal CO_PESSOA { get; set; }
        public decimal CO_LOCALIDADE { get; set; }
        public Nullable<decimal> CO_TIPO_ACESSO { get; set; }
        public System.DateTime DT_ACESSO { get; set; }
    }
}
