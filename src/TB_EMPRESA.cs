/*
 * Row class keyed by a decimal sequence number, declared partial.
 */
namespace Models
{
    public partial class TB_EMPRESA
    {
        public decimal CO_SEQ_EMPRESA { get; set; }
    }
}
