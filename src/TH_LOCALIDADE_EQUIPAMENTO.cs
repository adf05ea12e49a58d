/*
 * Row class with a decimal sequence number as key; partial.
 */
namespace Models
{
    public partial class TH_LOCALIDADE_EQUIPAMENTO
    {
        public decimal CO_SEQ_TH_LOCALIDADE_EQUIPAMENTO { get; set; }
    }
}
