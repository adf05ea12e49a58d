namespace Models
{
    public partial class TB_SOLICITACAO_ACESSO
    {
        public decimal CO_SEQ_SOLICITACAO_ACESSO { get; set; }
    }
}
