/*
 * Partial row class with a decimal sequence key.
 */
namespace Models
{
    public partial class TB_PERFIL
    {
        public decimal CO_SEQ_PERFIL { get; set; }
    }
}
