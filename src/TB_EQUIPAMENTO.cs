namespace Models
{
    public partial class TB_EQUIPAMENTO
    {
        public decimal CO_SEQ_EQUIPAMENTO { get; set; }
    }
}
