/*
 * Partial row class carrying a decimal sequence key.
 */
namespace Models
{
    public partial class TH_TIPO_ACESSO
    {
        public decimal CO_SEQ_TH_TIPO_ACESSO { get; set; }
    }
}
