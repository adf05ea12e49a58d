/*
 * Row class whose key is a decimal sequence number; partial.
 */
namespace Models
{
    public partial class TB_ZONA_TEMPO
    {
        public decimal CO_SEQ_ZONA_TEMPO { get; set; }
    }
}
