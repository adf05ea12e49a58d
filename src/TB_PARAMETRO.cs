/*
 * Parameter row: a decimal key and the parameter's name.
 */
namespace Models
{
    public partial class TB_PARAMETRO
    {
        public decimal CO_SEQ_PARAMETRO { get; set; }
        public string NO_PARAMETRO { get; set; }
    }
}
