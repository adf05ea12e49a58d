/*
 * Partial row class carrying a decimal sequence key.
 */
namespace Models
{
    public partial class TB_TIPO_IDENTIFICADOR
    {
        public decimal CO_SEQ_TIPO_IDENTIFICADOR { get; set; }
    }
}
