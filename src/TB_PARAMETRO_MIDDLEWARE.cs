namespace Models
{
    public partial class TB_PARAMETRO_MIDDLEWARE
    {
        public decimal CO_SEQ_PARAMETRO_MD { get; set; }
    }
}
