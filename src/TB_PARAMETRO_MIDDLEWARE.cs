/*
 * Named middleware setting with a string value and a string sync flag.
 */
namespace Models
{
    public partial class TB_PARAMETRO_MIDDLEWARE
    {
        public decimal CO_SEQ_PARAMETRO_MD { get; set; }
        public string NO_PARAMETRO { get; set; }
        public string VL_PARAMETRO { get; set; }
        public string ST_ATUALIZADO { get; set; }
    }
}
