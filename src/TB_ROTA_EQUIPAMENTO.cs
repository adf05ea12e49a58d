/*
 * Row class keyed by a decimal sequence number; partial.
 */
namespace Models
{
    public partial class TB_ROTA_EQUIPAMENTO
    {
        public decimal CO_SEQ_ROTA_EQUIPAMENTO { get; set; }
    }
}
