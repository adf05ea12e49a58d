/*
 * Partial row class whose key is a decimal sequence number.
 */
namespace Models
{
    public partial class TB_TIPO_DML
    {
        public decimal CO_SEQ_TIPO_DML { get; set; }
    }
}
