/*
 * Partial row class carrying a decimal sequence key.
 */
namespace Models
{
    public partial class TH_EQUIPAMENTO
    {
        public decimal CO_SEQ_TH_EQUIPAMENTO { get; set; }
    }
}
