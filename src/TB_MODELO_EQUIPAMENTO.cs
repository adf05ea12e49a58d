/*
 * Device model row: a decimal key and the model name.
 */
namespace Models
{
    public partial class TB_MODELO_EQUIPAMENTO
    {
        public decimal CO_SEQ_MODELO_EQUIPAMENTO { get; set; }
        public string NO_MODELO { get; set; }
    }
}
