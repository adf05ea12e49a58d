/*
 * Gives one TB_PESSOA key permission on one TB_LOCALIDADE key, under its own key.
 */
namespace Models
{
    public partial class TB_PERMISSAO_ACESSO
    {
        public decimal CO_SEQ_PERMISSAO_ACESSO { get; set; }
        public decimal CO_PESSOA { get; set; }
        public decimal CO_LOCALIDADE { get; set; }
    }
}
