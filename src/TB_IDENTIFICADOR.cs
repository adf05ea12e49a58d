/*
 * Identifier row: a number kept as a string, plus a string active flag.
 */
namespace Models
{
    public partial class TB_IDENTIFICADOR
    {
        public decimal CO_SEQ_IDENTIFICADOR { get; set; }
        public string NU_IDENTIFICADOR { get; set; }
        public string ST_ATIVO { get; set; }
    }
}
