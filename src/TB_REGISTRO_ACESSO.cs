namespace Models
{
    public partial class TB_REGISTRO_ACESSO
    {
        public decimal CO_SEQ_REGISTRO_ACESSO { get; set; }
    }
}
