namespace Models
{
    public partial class TB_PESSOA_IDENTIFICADOR
    {
        public decimal CO_SEQ_PESSOA_IDENTIFICADOR { get; set; }
    }
}
