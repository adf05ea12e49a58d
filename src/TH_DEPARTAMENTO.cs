/*
 * Partial row class whose key is one decimal sequence number.
 */
namespace Models
{
    public partial class TH_DEPARTAMENTO
    {
        public decimal CO_SEQ_TH_DEPARTAMENTO { get; set; }
    }
}
