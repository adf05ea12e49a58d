/*
 * Partial row class keyed by a decimal sequence value.
 */
namespace Models
{
    public partial class TH_PERIMETRO
    {
        public decimal CO_SEQ_TH_PERIMETRO { get; set; }
    }
}
