/*
 * Row class carrying a decimal sequence key; declared partial.
 */
namespace Models
{
    public partial class TB_PERFIL_LOCALIDADE
    {
        public decimal CO_SEQ_PERFIL_LOCALIDADE { get; set; }
    }
}
