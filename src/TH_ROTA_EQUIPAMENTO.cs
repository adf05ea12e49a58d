/*
 * Partial row class whose key is one decimal sequence value.
 */
namespace Models
{
    public partial class TH_ROTA_EQUIPAMENTO
    {
        public decimal CO_SEQ_TH_ROTA_EQUIPAMENTO { get; set; }
    }
}
