/*
 * Partial row class keyed by one decimal sequence value.
 */
namespace Models
{
    public partial class TB_TIPO_ACESSO
    {
        public decimal CO_SEQ_TIPO_ACESSO { get; set; }
    }
}
