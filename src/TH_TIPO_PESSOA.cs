/*
 * Row class whose key is a decimal sequence value; partial.
 */
namespace Models
{
    public partial class TH_TIPO_PESSOA
    {
        public decimal CO_SEQ_TH_TIPO_PESSOA { get; set; }
    }
}
