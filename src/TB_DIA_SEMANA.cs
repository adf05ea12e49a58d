/*
 * Partial row class carrying a single decimal sequence key here.
 */
namespace Models
{
    public partial class TB_DIA_SEMANA
    {
        public decimal CO_SEQ_DIA_SEMANA { get; set; }
    }
}
