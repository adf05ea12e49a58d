/*
 * Row class keyed by a decimal sequence number, declared partial.
 */
namespace Models
{
    public partial class TH_ROTA_FUGA
    {
        public decimal CO_SEQ_TH_ROTA_FUGA { get; set; }
    }
}
