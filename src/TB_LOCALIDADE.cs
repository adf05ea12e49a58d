namespace Models
{
    public partial class TB_LOCALIDADE
    {
        public decimal CO_SEQ_LOCALIDADE { get; set; }
    }
}
