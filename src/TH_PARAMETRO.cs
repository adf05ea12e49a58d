/*
 * Row class whose key is a decimal sequence number; partial.
 */
namespace Models
{
    public partial class TH_PARAMETRO
    {
        public decimal CO_SEQ_TH_PARAMETRO { get; set; }
    }
}
