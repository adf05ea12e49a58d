/*
 * Links one TB_PESSOA key to one TB_IDENTIFICADOR key, under its own key.
 */
namespace Models
{
    public partial class TB_PESSOA_IDENTIFICADOR
    {
        public decimal CO_SEQ_PESSOA_IDENTIFICADOR { get; set; }
        public decimal CO_PESSOA { get; set; }
        public decimal CO_IDENTIFICADOR { get; set; }
    }
}
