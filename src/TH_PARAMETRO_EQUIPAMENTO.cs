/*
 * Partial row class with a decimal sequence key.
 */
namespace Models
{
    public partial class TH_PARAMETRO_EQUIPAMENTO
    {
        public decimal CO_SEQ_TH_PARAMETRO_EQUIPAMENTO { get; set; }
    }
}
