/*
 * Defines the Entity Framework context for the application's tables and stored procedures: one
 * DbSet per mapped table and one wrapper method per procedure. Each wrapper turns its arguments
 * into named ObjectParameter objects and runs the procedure through the ObjectContext beneath the
 * DbContext. It returns either the affected-row count or a typed result sequence. The model is
 * database-first, so the context needs mapping metadata from its connection string and refuses to
 * build a model by convention.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace Models
{
    public partial class GAEntities : DbContext
    {

        /// <summary>
        /// Looks up the connection string entry named GAEntities in the application configuration;
        /// Entity Framework throws if that entry is absent.
        /// </summary>
        public GAEntities()
            : base("name=GAEntities")
        {
        }

        /// <summary>
        /// Accepts either the name=... form or a full connection string; DataBase passes its
        /// argument through here unchanged.
        /// </summary>
        public GAEntities(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Entity Framework calls this only when it must derive a model from the classes by
            // convention. That happens when the connection string carries no mapping metadata.
            // Throwing stops that path, so the model must come from the metadata.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Each set maps one table. LINQ over a set is translated to SQL and runs only when
        /// enumerated, and the entities it returns are tracked for SaveChanges. The properties are
        /// virtual, so a subclass or test double can replace them.
        /// </summary>
        public virtual DbSet<TB_ACAO> TB_ACAO { get; set; }
        public virtual DbSet<TB_CARGO> TB_CARGO { get; set; }
        public virtual DbSet<TB_DEPARTAMENTO> TB_DEPARTAMENTO { get; set; }
        public virtual DbSet<TB_DIA_SEMANA> TB_DIA_SEMANA { get; set; }
        public virtual DbSet<TB_EMPRESA> TB_EMPRESA { get; set; }
        public virtual DbSet<TB_ENDERECO_PESSOA> TB_ENDERECO_PESSOA { get; set; }
        public virtual DbSet<TB_EQUIPAMENTO> TB_EQUIPAMENTO { get; set; }
        public virtual DbSet<TB_EVENTO> TB_EVENTO { get; set; }
        public virtual DbSet<TB_IDENTIFICADOR> TB_IDENTIFICADOR { get; set; }
        public virtual DbSet<TB_LOCALIDADE> TB_LOCALIDADE { get; set; }
        public virtual DbSet<TB_LOCALIDADE_EQUIPAMENTO> TB_LOCALIDADE_EQUIPAMENTO { get; set; }
        public virtual DbSet<TB_MODELO_EQP_PARAM> TB_MODELO_EQP_PARAM { get; set; }
        public virtual DbSet<TB_MODELO_EQUIPAMENTO> TB_MODELO_EQUIPAMENTO { get; set; }
        public virtual DbSet<TB_MODELO_IDENTIFICADOR> TB_MODELO_IDENTIFICADOR { get; set; }
        public virtual DbSet<TB_MOTIVO_BLOQUEIO> TB_MOTIVO_BLOQUEIO { get; set; }
        public virtual DbSet<TB_NOTIFICACAO> TB_NOTIFICACAO { get; set; }
        public virtual DbSet<TB_OPERADOR> TB_OPERADOR { get; set; }
        public virtual DbSet<TB_PARAMETRO> TB_PARAMETRO { get; set; }
        public virtual DbSet<TB_PARAMETRO_EQUIPAMENTO> TB_PARAMETRO_EQUIPAMENTO { get; set; }
        public virtual DbSet<TB_PARAMETRO_MIDDLEWARE> TB_PARAMETRO_MIDDLEWARE { get; set; }
        public virtual DbSet<TB_PERFIL> TB_PERFIL { get; set; }
        public virtual DbSet<TB_PERFIL_ACAO> TB_PERFIL_ACAO { get; set; }
        public virtual DbSet<TB_PERFIL_ACESSO> TB_PERFIL_ACESSO { get; set; }
        public virtual DbSet<TB_PERFIL_ACESSO_LOCALIDADE> TB_PERFIL_ACESSO_LOCALIDADE { get; set; }
        public virtual DbSet<TB_PERFIL_LOCALIDADE> TB_PERFIL_LOCALIDADE { get; set; }
        public virtual DbSet<TB_PERFIL_OPERADOR> TB_PERFIL_OPERADOR { get; set; }
        public virtual DbSet<TB_PERIMETRO> TB_PERIMETRO { get; set; }
        public virtual DbSet<TB_PERIODO_ACESSO> TB_PERIODO_ACESSO { get; set; }
        public virtual DbSet<TB_PERMISSAO_ACESSO> TB_PERMISSAO_ACESSO { get; set; }
        public virtual DbSet<TB_PESSOA> TB_PESSOA { get; set; }
        public virtual DbSet<TB_PESSOA_IDENTIFICADOR> TB_PESSOA_IDENTIFICADOR { get; set; }
        public virtual DbSet<TB_REGISTRO_ACESSO> TB_REGISTRO_ACESSO { get; set; }
        public virtual DbSet<TB_SOLICITACAO_ACESSO> TB_SOLICITACAO_ACESSO { get; set; }
        public virtual DbSet<TB_STATUS_EVENTO> TB_STATUS_EVENTO { get; set; }
        public virtual DbSet<TB_TIPO_ACESSO> TB_TIPO_ACESSO { get; set; }
        public virtual DbSet<TB_TIPO_BLOQUEIO> TB_TIPO_BLOQUEIO { get; set; }
        public virtual DbSet<TB_TIPO_DML> TB_TIPO_DML { get; set; }
        public virtual DbSet<TB_TIPO_EVENTO> TB_TIPO_EVENTO { get; set; }
        public virtual DbSet<TB_TIPO_IDENTIFICADOR> TB_TIPO_IDENTIFICADOR { get; set; }
        public virtual DbSet<TB_TIPO_PERFIL_ACESSO> TB_TIPO_PERFIL_ACESSO { get; set; }
        public virtual DbSet<TB_TIPO_PESSOA> TB_TIPO_PESSOA { get; set; }
        public virtual DbSet<TB_ULTIMO_ACESSO> TB_ULTIMO_ACESSO { get; set; }
        public virtual DbSet<TB_ZONA_TEMPO> TB_ZONA_TEMPO { get; set; }
        public virtual DbSet<TH_ACAO> TH_ACAO { get; set; }
        public virtual DbSet<TH_CARGO> TH_CARGO { get; set; }
        public virtual DbSet<TH_DEPARTAMENTO> TH_DEPARTAMENTO { get; set; }
        public virtual DbSet<TH_EMPRESA> TH_EMPRESA { get; set; }
        public virtual DbSet<TH_EQUIPAMENTO> TH_EQUIPAMENTO { get; set; }
        public virtual DbSet<TH_LOCALIDADE_EQUIPAMENTO> TH_LOCALIDADE_EQUIPAMENTO { get; set; }
        public virtual DbSet<TH_OPERADOR> TH_OPERADOR { get; set; }
        public virtual DbSet<TH_PARAMETRO> TH_PARAMETRO { get; set; }
        public virtual DbSet<TH_PARAMETRO_EQUIPAMENTO> TH_PARAMETRO_EQUIPAMENTO { get; set; }
        public virtual DbSet<TH_PARAMETRO_MIDDLEWARE> TH_PARAMETRO_MIDDLEWARE { get; set; }
        public virtual DbSet<TH_PERFIL> TH_PERFIL { get; set; }
        public virtual DbSet<TH_PERFIL_OPERADOR> TH_PERFIL_OPERADOR { get; set; }
        public virtual DbSet<TH_PERIMETRO> TH_PERIMETRO { get; set; }
        public virtual DbSet<TH_PESSOA> TH_PESSOA { get; set; }
        public virtual DbSet<TH_TIPO_ACESSO> TH_TIPO_ACESSO { get; set; }
        public virtual DbSet<TH_TIPO_PESSOA> TH_TIPO_PESSOA { get; set; }
        public virtual DbSet<TB_ROTA_EQUIPAMENTO> TB_ROTA_EQUIPAMENTO { get; set; }
        public virtual DbSet<TB_ROTA_FUGA> TB_ROTA_FUGA { get; set; }
        public virtual DbSet<TH_ROTA_EQUIPAMENTO> TH_ROTA_EQUIPAMENTO { get; set; }
        public virtual DbSet<TH_ROTA_FUGA> TH_ROTA_FUGA { get; set; }
    
        /// <summary>
        /// A null argument still produces a parameter, with a type and no value, so the procedure
        /// always receives both named parameters and gets a database null for the missing one. The
        /// non-generic ExecuteFunction returns the affected-row count reported by the procedure,
        /// not data; that count is -1 when the procedure turns row counting off.
        /// </summary>
        public virtual int SP_AtualizaParametroMiddleware(Nullable<decimal> cO_PARAMETRO, string vL_PARAMETRO)
        {
            // HasValue picks the branch: CO_PARAMETRO 5 gives a parameter holding 5, while null
            // gives one of type decimal with no value.
            var cO_PARAMETROParameter = cO_PARAMETRO.HasValue ?
                new ObjectParameter("CO_PARAMETRO", cO_PARAMETRO) :
                new ObjectParameter("CO_PARAMETRO", typeof(decimal));
    
            // Strings have no HasValue, so the test is != null; an empty string is sent as a
            // value, not as a database null.
            var vL_PARAMETROParameter = vL_PARAMETRO != null ?
                new ObjectParameter("VL_PARAMETRO", vL_PARAMETRO) :
                new ObjectParameter("VL_PARAMETRO", typeof(string));
    
            // The names passed must match the function import in the model; a misspelt name fails
            // at run time, not at compile time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SP_AtualizaParametroMiddleware", cO_PARAMETROParameter, vL_PARAMETROParameter);
        }
    
        /// <summary>
        /// Same pattern with a decimal key and a byte flag; null for either sends a database null
        /// rather than leaving the argument out.
        /// </summary>
        public virtual int SP_AtualizaStatusEquipamento(Nullable<decimal> cO_SEQ_EQUIPAMENTO, Nullable<byte> sT_ATUALIZADO)
        {
            var cO_SEQ_EQUIPAMENTOParameter = cO_SEQ_EQUIPAMENTO.HasValue ?
                new ObjectParameter("CO_SEQ_EQUIPAMENTO", cO_SEQ_EQUIPAMENTO) :
                new ObjectParameter("CO_SEQ_EQUIPAMENTO", typeof(decimal));
    
            var sT_ATUALIZADOParameter = sT_ATUALIZADO.HasValue ?
                new ObjectParameter("ST_ATUALIZADO", sT_ATUALIZADO) :
                new ObjectParameter("ST_ATUALIZADO", typeof(byte));
    
            // Casting to IObjectContextAdapter reaches the ObjectContext underneath, because
            // DbContext itself has no ExecuteFunction.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SP_AtualizaStatusEquipamento", cO_SEQ_EQUIPAMENTOParameter, sT_ATUALIZADOParameter);
        }
    
        /// <summary>
        /// Same shape as the equipment variant; only the procedure name and the key parameter name
        /// differ.
        /// </summary>
        public virtual int SP_AtualizaStatusLocalidade(Nullable<decimal> cO_SEQ_LOCALIDADE, Nullable<byte> sT_ATUALIZADO)
        {
            var cO_SEQ_LOCALIDADEParameter = cO_SEQ_LOCALIDADE.HasValue ?
                new ObjectParameter("CO_SEQ_LOCALIDADE", cO_SEQ_LOCALIDADE) :
                new ObjectParameter("CO_SEQ_LOCALIDADE", typeof(decimal));
    
            var sT_ATUALIZADOParameter = sT_ATUALIZADO.HasValue ?
                new ObjectParameter("ST_ATUALIZADO", sT_ATUALIZADO) :
                new ObjectParameter("ST_ATUALIZADO", typeof(byte));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SP_AtualizaStatusLocalidade", cO_SEQ_LOCALIDADEParameter, sT_ATUALIZADOParameter);
        }
    
        /// <summary>
        /// Same two-parameter pattern; the key parameter is named CO_SEQ_PARAMETRO_EQP, and that
        /// name must match the procedure.
        /// </summary>
        public virtual int SP_AtualizaStatusParametro(Nullable<decimal> cO_SEQ_PARAMETRO_EQP, Nullable<byte> sT_ATUALIZADO)
        {
            var cO_SEQ_PARAMETRO_EQPParameter = cO_SEQ_PARAMETRO_EQP.HasValue ?
                new ObjectParameter("CO_SEQ_PARAMETRO_EQP", cO_SEQ_PARAMETRO_EQP) :
                new ObjectParameter("CO_SEQ_PARAMETRO_EQP", typeof(decimal));
    
            var sT_ATUALIZADOParameter = sT_ATUALIZADO.HasValue ?
                new ObjectParameter("ST_ATUALIZADO", sT_ATUALIZADO) :
                new ObjectParameter("ST_ATUALIZADO", typeof(byte));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SP_AtualizaStatusParametro", cO_SEQ_PARAMETRO_EQPParameter, sT_ATUALIZADOParameter);
        }
    
        /// <summary>
        /// Same two-parameter pattern with the key named CO_SEQ_PARAMETRO_MD; the result is again
        /// only the affected-row count.
        /// </summary>
        public virtual int SP_AtualizaStatusParametroMD(Nullable<decimal> cO_SEQ_PARAMETRO_MD, Nullable<byte> sT_ATUALIZADO)
        {
            var cO_SEQ_PARAMETRO_MDParameter = cO_SEQ_PARAMETRO_MD.HasValue ?
                new ObjectParameter("CO_SEQ_PARAMETRO_MD", cO_SEQ_PARAMETRO_MD) :
                new ObjectParameter("CO_SEQ_PARAMETRO_MD", typeof(decimal));
    
            var sT_ATUALIZADOParameter = sT_ATUALIZADO.HasValue ?
                new ObjectParameter("ST_ATUALIZADO", sT_ATUALIZADO) :
                new ObjectParameter("ST_ATUALIZADO", typeof(byte));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SP_AtualizaStatusParametroMD", cO_SEQ_PARAMETRO_MDParameter, sT_ATUALIZADOParameter);
        }
    
        /// <summary>
        /// The generic ExecuteFunction executes the procedure during this call and returns an
        /// ObjectResult that reads rows from an open data reader. It can be enumerated only once,
        /// so call ToList before iterating twice.
        /// </summary>
        public virtual ObjectResult<SP_ConsultaEquipamentos_Result> SP_ConsultaEquipamentos(Nullable<byte> sT_ATUALIZADO)
        {
            var sT_ATUALIZADOParameter = sT_ATUALIZADO.HasValue ?
                new ObjectParameter("ST_ATUALIZADO", sT_ATUALIZADO) :
                new ObjectParameter("ST_ATUALIZADO", typeof(byte));
    
            // Rows are materialized as SP_ConsultaEquipamentos_Result objects, which the context
            // does not track, so edits to them are never saved by SaveChanges.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_ConsultaEquipamentos_Result>("SP_ConsultaEquipamentos", sT_ATUALIZADOParameter);
        }
    
        public virtual ObjectResult<SP_ConsultaLocalidades_Result> SP_ConsultaLocalidades(Nullable<byte> sT_ATUALIZADO)
        {
            var sT_ATUALIZADOParameter = sT_ATUALIZADO.HasValue ?
                new ObjectParameter("ST_ATUALIZADO", sT_ATUALIZADO) :
                new ObjectParameter("ST_ATUALIZADO", typeof(byte));
    
            // While the returned reader is open, other commands on the same connection can fail
            // unless multiple active result sets are enabled, so read or dispose the result
            // promptly.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_ConsultaLocalidades_Result>("SP_ConsultaLocalidades", sT_ATUALIZADOParameter);
        }
    
        /// <summary>
        /// Both filters are sent in one call and either may be null independently; a null key
        /// arrives at the procedure as a database null.
        /// </summary>
        public virtual ObjectResult<SP_ConsultaParametro_Result> SP_ConsultaParametro(Nullable<decimal> cO_SEQ_EQUIPAMENTO, Nullable<byte> sT_ATUALIZADO)
        {
            var cO_SEQ_EQUIPAMENTOParameter = cO_SEQ_EQUIPAMENTO.HasValue ?
                new ObjectParameter("CO_SEQ_EQUIPAMENTO", cO_SEQ_EQUIPAMENTO) :
                new ObjectParameter("CO_SEQ_EQUIPAMENTO", typeof(decimal));
    
            var sT_ATUALIZADOParameter = sT_ATUALIZADO.HasValue ?
                new ObjectParameter("ST_ATUALIZADO", sT_ATUALIZADO) :
                new ObjectParameter("ST_ATUALIZADO", typeof(byte));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_ConsultaParametro_Result>("SP_ConsultaParametro", cO_SEQ_EQUIPAMENTOParameter, sT_ATUALIZADOParameter);
        }
    
        /// <summary>
        /// Same single-flag pattern as the other consulting wrappers; the rows come back as
        /// SP_ConsultaParametroMiddleware_Result objects.
        /// </summary>
        public virtual ObjectResult<SP_ConsultaParametroMiddleware_Result> SP_ConsultaParametroMiddleware(Nullable<byte> sT_ATUALIZADO)
        {
            var sT_ATUALIZADOParameter = sT_ATUALIZADO.HasValue ?
                new ObjectParameter("ST_ATUALIZADO", sT_ATUALIZADO) :
                new ObjectParameter("ST_ATUALIZADO", typeof(byte));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_ConsultaParametroMiddleware_Result>("SP_ConsultaParametroMiddleware", sT_ATUALIZADOParameter);
        }
    
        /// <summary>
        /// Mapped without a result type, so this call gives only the count from ExecuteFunction and
        /// no rows come back through it.
        /// </summary>
        public virtual int SP_ConsultaUltimoAcesso(Nullable<decimal> cO_SEQ_PESSOA, Nullable<decimal> cO_SEQ_LOCALIDADE)
        {
            var cO_SEQ_PESSOAParameter = cO_SEQ_PESSOA.HasValue ?
                new ObjectParameter("CO_SEQ_PESSOA", cO_SEQ_PESSOA) :
                new ObjectParameter("CO_SEQ_PESSOA", typeof(decimal));
    
            var cO_SEQ_LOCALIDADEParameter = cO_SEQ_LOCALIDADE.HasValue ?
                new ObjectParameter("CO_SEQ_LOCALIDADE", cO_SEQ_LOCALIDADE) :
                new ObjectParameter("CO_SEQ_LOCALIDADE", typeof(decimal));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SP_ConsultaUltimoAcesso", cO_SEQ_PESSOAParameter, cO_SEQ_LOCALIDADEParameter);
        }
    
        /// <summary>
        /// Both arguments are strings, so each null test uses != null; passing null for
        /// NO_PARAMETRO still sends the parameter, with no value.
        /// </summary>
        public virtual int SP_InserirParametroMiddleware(string nO_PARAMETRO, string vL_PARAMETRO)
        {
            var nO_PARAMETROParameter = nO_PARAMETRO != null ?
                new ObjectParameter("NO_PARAMETRO", nO_PARAMETRO) :
                new ObjectParameter("NO_PARAMETRO", typeof(string));
    
            var vL_PARAMETROParameter = vL_PARAMETRO != null ?
                new ObjectParameter("VL_PARAMETRO", vL_PARAMETRO) :
                new ObjectParameter("VL_PARAMETRO", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SP_InserirParametroMiddleware", nO_PARAMETROParameter, vL_PARAMETROParameter);
        }
    
        /// <summary>
        /// Only the equipment key is sent. Calling with 7 sends CO_SEQ_EQUIPAMENTO 7, and calling
        /// with null sends a database null.
        /// </summary>
        public virtual ObjectResult<SP_ParametrosEquipamento_Result> SP_ParametrosEquipamento(Nullable<decimal> cO_SEQ_EQUIPAMENTO)
        {
            var cO_SEQ_EQUIPAMENTOParameter = cO_SEQ_EQUIPAMENTO.HasValue ?
                new ObjectParameter("CO_SEQ_EQUIPAMENTO", cO_SEQ_EQUIPAMENTO) :
                new ObjectParameter("CO_SEQ_EQUIPAMENTO", typeof(decimal));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_ParametrosEquipamento_Result>("SP_ParametrosEquipamento", cO_SEQ_EQUIPAMENTOParameter);
        }
    
        /// <summary>
        /// The result is one-pass like every ObjectResult here; enumerating it a second time
        /// throws.
        /// </summary>
        public virtual ObjectResult<SP_ParametrosMiddleware_Result> SP_ParametrosMiddleware(Nullable<byte> sT_ATUALIZADO)
        {
            var sT_ATUALIZADOParameter = sT_ATUALIZADO.HasValue ?
                new ObjectParameter("ST_ATUALIZADO", sT_ATUALIZADO) :
                new ObjectParameter("ST_ATUALIZADO", typeof(byte));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_ParametrosMiddleware_Result>("SP_ParametrosMiddleware", sT_ATUALIZADOParameter);
        }
    
        /// <summary>
        /// Both arguments are decimal keys; the returned int is the affected-row count, not an
        /// identifier of a new row.
        /// </summary>
        public virtual int SP_RegistraAcesso(Nullable<decimal> cO_SOLICITACAO, Nullable<decimal> cO_TIPO_ACESSO)
        {
            var cO_SOLICITACAOParameter = cO_SOLICITACAO.HasValue ?
                new ObjectParameter("CO_SOLICITACAO", cO_SOLICITACAO) :
                new ObjectParameter("CO_SOLICITACAO", typeof(decimal));
    
            var cO_TIPO_ACESSOParameter = cO_TIPO_ACESSO.HasValue ?
                new ObjectParameter("CO_TIPO_ACESSO", cO_TIPO_ACESSO) :
                new ObjectParameter("CO_TIPO_ACESSO", typeof(decimal));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SP_RegistraAcesso", cO_SOLICITACAOParameter, cO_TIPO_ACESSOParameter);
        }
    
        /// <summary>
        /// Called with identifier "ABC", equipment 3 and a null type, the procedure receives
        /// NU_IDENTIFICADOR 'ABC', CO_EQUIPAMENTO 3 and CO_TIPO_ACESSO as a database null.
        /// </summary>
        public virtual ObjectResult<SP_SolicitaAcesso_Result> SP_SolicitaAcesso(string nU_IDENTIFICADOR, Nullable<decimal> cO_EQUIPAMENTO, Nullable<decimal> cO_TIPO_ACESSO)
        {
            var nU_IDENTIFICADORParameter = nU_IDENTIFICADOR != null ?
                new ObjectParameter("NU_IDENTIFICADOR", nU_IDENTIFICADOR) :
                new ObjectParameter("NU_IDENTIFICADOR", typeof(string));
    
            var cO_EQUIPAMENTOParameter = cO_EQUIPAMENTO.HasValue ?
                new ObjectParameter("CO_EQUIPAMENTO", cO_EQUIPAMENTO) :
                new ObjectParameter("CO_EQUIPAMENTO", typeof(decimal));
    
            var cO_TIPO_ACESSOParameter = cO_TIPO_ACESSO.HasValue ?
                new ObjectParameter("CO_TIPO_ACESSO", cO_TIPO_ACESSO) :
                new ObjectParameter("CO_TIPO_ACESSO", typeof(decimal));
    
            // The procedure runs during this call, not when the result is first enumerated, so any
            // database error surfaces here.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<SP_SolicitaAcesso_Result>("SP_SolicitaAcesso", nU_IDENTIFICADORParameter, cO_EQUIPAMENTOParameter, cO_TIPO_ACESSOParameter);
        }
    }
}
