/*
 * Row class with a decimal sequence key, declared partial.
 */
namespace Models
{
    public partial class TB_TIPO_BLOQUEIO
    {
        public decimal CO_SEQ_TIPO_BLOQUEIO { get; set; }
    }
}
