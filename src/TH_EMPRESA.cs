/*
 * Row class keyed by a decimal sequence value; partial.
 */
namespace Models
{
    public partial class TH_EMPRESA
    {
        public decimal CO_SEQ_TH_EMPRESA { get; set; }
    }
}
