namespace Models
{
    public partial class TB_PARAMETRO_EQUIPAMENTO
    {
        public decimal CO_SEQ_PARAMETRO_EQP { get; set; }
    }
}
