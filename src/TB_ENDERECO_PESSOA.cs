/*
 * Partial row class with a decimal sequence value as key.
 */
namespace Models
{
    public partial class TB_ENDERECO_PESSOA
    {
        public decimal CO_SEQ_ENDERECO_PESSOA { get; set; }
    }
}
