/*
 * Row class whose key is a decimal sequence number; partial.
 */
namespace Models
{
    public partial class TB_STATUS_EVENTO
    {
        public decimal CO_SEQ_STATUS_EVENTO { get; set; }
    }
}
