/*
 * Row class whose decimal sequence value serves as key; partial.
 */
namespace Models
{
    public partial class TB_NOTIFICACAO
    {
        public decimal CO_SEQ_NOTIFICACAO { get; set; }
    }
}
