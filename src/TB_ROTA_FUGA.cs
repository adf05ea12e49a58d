/*
 * Partial row class with a decimal sequence value as key.
 */
namespace Models
{
    public partial class TB_ROTA_FUGA
    {
        public decimal CO_SEQ_ROTA_FUGA { get; set; }
    }
}
