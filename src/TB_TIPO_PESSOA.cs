/*
 * Partial row class keyed by a decimal sequence value.
 */
namespace Models
{
    public partial class TB_TIPO_PESSOA
    {
        public decimal CO_SEQ_TIPO_PESSOA { get; set; }
    }
}
