/*
 * Partial row class keyed by a decimal sequence number.
 */
namespace Models
{
    public partial class TB_PERFIL_OPERADOR
    {
        public decimal CO_SEQ_PERFIL_OPERADOR { get; set; }
    }
}
