/*
 * Operator row with a string active flag; tests treat "0" as inactive.
 */
namespace Models
{
    public partial class TB_OPERADOR
    {
        public decimal CO_SEQ_OPERADOR { get; set; }
        public string ST_ATIVO { get; set; }
    }
}
