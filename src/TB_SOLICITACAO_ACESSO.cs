/*
 * One access request: the identifier number as presented, optional device, access-type and person
 * keys, a string authorised flag and the request time; the tests expect "0" in that flag for an
 * unknown identifier.
 */
namespace Models
{
    using System;

    public partial class TB_SOLICITACAO_ACESSO
    {
        public decimal CO_SEQ_SOLICITACAO_ACESSO { get; set; }
        public string NU_IDENTIFICADOR { get; set; }
        public Nullable<decimal> CO_EQUIPAMENTO { get; set; }
        public Nullable<decimal> CO_TIPO_ACESSO { get; set; }
        public Nullable<decimal> CO_PESSOA { get; set; }
        public string ST_AUTORIZADO { get; set; }
        public System.DateTime DT_SOLICITACAO { get; set; }
    }
}
