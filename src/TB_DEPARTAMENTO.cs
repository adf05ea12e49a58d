/*
 * Row class whose key is a decimal sequence value; declared partial.
 */
namespace Models
{
    public partial class TB_DEPARTAMENTO
    {
        public decimal CO_SEQ_DEPARTAMENTO { get; set; }
    }
}
