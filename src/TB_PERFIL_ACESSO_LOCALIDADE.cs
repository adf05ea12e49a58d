/*
 * Partial row class whose key is a decimal sequence value.
 */
namespace Models
{
    public partial class TB_PERFIL_ACESSO_LOCALIDADE
    {
        public decimal CO_SEQ_PERFIL_ACESSO_LOCALIDADE { get; set; }
    }
}
