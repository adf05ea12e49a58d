/*
 * Person row: a decimal key and a string active flag such as "1".
 */
namespace Models
{
    public partial class TB_PESSOA
    {
        public decimal CO_SEQ_PESSOA { get; set; }
        public string ST_ATIVO { get; set; }
    }
}
