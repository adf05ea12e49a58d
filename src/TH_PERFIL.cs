/*
 * Partial row class whose key is a decimal sequence number.
 */
namespace Models
{
    public partial class TH_PERFIL
    {
        public decimal CO_SEQ_TH_PERFIL { get; set; }
    }
}
