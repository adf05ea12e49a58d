/*
 * Partial row class keyed by one decimal sequence number.
 */
namespace Models
{
    public partial class TB_MOTIVO_BLOQUEIO
    {
        public decimal CO_SEQ_MOTIVO_BLOQUEIO { get; set; }
    }
}
