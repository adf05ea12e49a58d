/*
 * Row class keyed by a decimal sequence value; partial.
 */
namespace Models
{
    public partial class TB_TIPO_EVENTO
    {
        public decimal CO_SEQ_TIPO_EVENTO { get; set; }
    }
}
