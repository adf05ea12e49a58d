/*
 * Row class with one decimal sequence number as key; partial.
 */
namespace Models
{
    public partial class TB_TIPO_PERFIL_ACESSO
    {
        public decimal CO_SEQ_TIPO_PERFIL_ACESSO { get; set; }
    }
}
