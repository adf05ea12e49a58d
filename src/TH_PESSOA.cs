/*
 * Row class with a decimal sequence number as key; partial.
 */
namespace Models
{
    public partial class TH_PESSOA
    {
        public decimal CO_SEQ_TH_PESSOA { get; set; }
    }
}
