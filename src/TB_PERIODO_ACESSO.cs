/*
 * Partial row class keyed by a decimal sequence value.
 */
namespace Models
{
    public partial class TB_PERIODO_ACESSO
    {
        public decimal CO_SEQ_PERIODO_ACESSO { get; set; }
    }
}
