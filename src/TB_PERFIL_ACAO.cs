/*
 * Row tied to one TB_ACAO through CO_ACAO and a virtual navigation property.
 */
namespace Models
{
    public partial class TB_PERFIL_ACAO
    {
        public decimal CO_SEQ_PERFIL_ACAO { get; set; }
        public decimal CO_ACAO { get; set; }

        public virtual TB_ACAO TB_ACAO { get; set; }
    }
}
