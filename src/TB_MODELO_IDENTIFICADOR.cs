/*
 * Row class with a decimal sequence key; declared partial.
 */
namespace Models
{
    public partial class TB_MODELO_IDENTIFICADOR
    {
        public decimal CO_SEQ_MODELO_IDENTIFICADOR { get; set; }
    }
}
