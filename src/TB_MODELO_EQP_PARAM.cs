/*
 * Partial row class keyed by a decimal sequence value.
 */
namespace Models
{
    public partial class TB_MODELO_EQP_PARAM
    {
        public decimal CO_SEQ_MODELO_EQP_PARAM { get; set; }
    }
}
