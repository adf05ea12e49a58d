/*
 * Row class keyed by a decimal sequence number; partial.
 */
namespace Models
{
    public partial class TB_PERFIL_ACESSO
    {
        public decimal CO_SEQ_PERFIL_ACESSO { get; set; }
    }
}
