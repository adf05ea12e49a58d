namespace Models
{
    public partial class TB_ULTIMO_ACESSO
    {
        public decimal CO_SEQ_ULTIMO_ACESSO { get; set; }
    }
}
