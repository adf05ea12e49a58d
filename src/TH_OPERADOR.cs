/*
 * Partial row class keyed by one decimal sequence value.
 */
namespace Models
{
    public partial class TH_OPERADOR
    {
        public decimal CO_SEQ_TH_OPERADOR { get; set; }
    }
}
