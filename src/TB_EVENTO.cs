/*
 * Row class whose key is a decimal sequence number; partial.
 */
namespace Models
{
    public partial class TB_EVENTO
    {
        public decimal CO_SEQ_EVENTO { get; set; }
    }
}
