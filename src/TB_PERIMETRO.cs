/*
 * Row class with one decimal sequence key; partial.
 */
namespace Models
{
    public partial class TB_PERIMETRO
    {
        public decimal CO_SEQ_PERIMETRO { get; set; }
    }
}
