/*
 * Links one TB_LOCALIDADE key to one TB_EQUIPAMENTO key, under its own key.
 */
namespace Models
{
    public partial class TB_LOCALIDADE_EQUIPAMENTO
    {
        public decimal CO_SEQ_LOCALIDADE_EQUIPAMENTO { get; set; }
        public decimal CO_LOCALIDADE { get; set; }
        public decimal CO_EQUIPAMENTO { get; set; }
    }
}
