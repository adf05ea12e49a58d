/*
 * Row class keyed by a decimal sequence value; declared partial.
 */
namespace Models
{
    public partial class TH_PARAMETRO_MIDDLEWARE
    {
        public decimal CO_SEQ_TH_PARAMETRO_MIDDLEWARE { get; set; }
    }
}
