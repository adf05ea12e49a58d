/*
 * One parameter value for one device, with a string sync flag that SP_ConsultaParametro filters
 * on.
 */
namespace Models
{
    public partial class TB_PARAMETRO_EQUIPAMENTO
    {
        public decimal CO_SEQ_PARAMETRO_EQP { get; set; }
        public decimal CO_EQUIPAMENTO { get; set; }
        public decimal CO_PARAMETRO { get; set; }
        public string VL_PARAMETRO { get; set; }
        public string ST_ATUALIZADO { get; set; }
    }
}
