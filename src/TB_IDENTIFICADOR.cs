namespace Models
{
    public partial class TB_IDENTIFICADOR
    {
        public decimal CO_SEQ_IDENTIFICADOR { get; set; }
    }
}
