/*
 * Partial row class keyed by a decimal sequence value.
 */
namespace Models
{
    public partial class TH_ACAO
    {
        public decimal CO_SEQ_TH_ACAO { get; set; }
    }
}
