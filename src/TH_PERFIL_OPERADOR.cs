/*
 * Row class carrying one decimal sequence key; partial.
 */
namespace Models
{
    public partial class TH_PERFIL_OPERADOR
    {
        public decimal CO_SEQ_TH_PERFIL_OPERADOR { get; set; }
    }
}
