using System;
using System.Linq;
using Models;
using Xunit;

namespace Tests
{
    public class ProcedureTests
    {
        private readonly DataBase db = new DataBase();

        private T Saved<T>(T row) where T : class
        {
            db.Set<T>().Add(row);
            db.SaveChanges();
            return row;
        }

        [Fact]
        public void DevicesToSyncComeWithModelAndLocalityThenAreMarkedSynced()
        {
            var modelo = Saved(new TB_MODELO_EQUIPAMENTO { NO_MODELO = "Catraca" });
            var localidade = Saved(new TB_LOCALIDADE { NO_LOCALIDADE = "Portaria" });
            var linked = Saved(new TB_EQUIPAMENTO { CO_MODELO_EQUIPAMENTO = modelo.CO_SEQ_MODELO_EQUIPAMENTO, ST_ATUALIZADO = "0" });
            var alone = Saved(new TB_EQUIPAMENTO { ST_ATUALIZADO = "0" });
            Saved(new TB_LOCALIDADE_EQUIPAMENTO { CO_LOCALIDADE = localidade.CO_SEQ_LOCALIDADE, CO_EQUIPAMENTO = linked.CO_SEQ_EQUIPAMENTO });

            var listed = db.SP_ConsultaEquipamentos(0).ToList();
            var row = listed.Single(x => x.CO_SEQ_EQUIPAMENTO == linked.CO_SEQ_EQUIPAMENTO);
            Assert.Equal("Catraca Portaria", row.NO_MODELO + " " + row.NO_LOCALIDADE);
            Assert.Equal(localidade.CO_SEQ_LOCALIDADE, row.CO_LOCALIDADE_EQP);
            Assert.Null(listed.Single(x => x.CO_SEQ_EQUIPAMENTO == alone.CO_SEQ_EQUIPAMENTO).CO_LOCALIDADE_EQP);

            db.SP_AtualizaStatusEquipamento(linked.CO_SEQ_EQUIPAMENTO, 1);
            Assert.DoesNotContain(db.SP_ConsultaEquipamentos(0), x => x.CO_SEQ_EQUIPAMENTO == linked.CO_SEQ_EQUIPAMENTO);
            Assert.Contains(db.SP_ConsultaEquipamentos(1), x => x.CO_SEQ_EQUIPAMENTO == linked.CO_SEQ_EQUIPAMENTO);
        }

        [Fact]
        public void LocalitiesToSyncAreListedThenMarkedSynced()
        {
            var localidade = Saved(new TB_LOCALIDADE { NO_LOCALIDADE = "Bloco A", ST_ATUALIZADO = "0" });
            Assert.Equal("Bloco A", db.SP_ConsultaLocalidades(0).Single(x => x.CO_SEQ_LOCALIDADE == localidade.CO_SEQ_LOCALIDADE).NO_LOCALIDADE);

            db.SP_AtualizaStatusLocalidade(localidade.CO_SEQ_LOCALIDADE, 1);
            Assert.DoesNotContain(db.SP_ConsultaLocalidades(0), x => x.CO_SEQ_LOCALIDADE == localidade.CO_SEQ_LOCALIDADE);
            Assert.Contains(db.SP_ConsultaLocalidades(null), x => x.CO_SEQ_LOCALIDADE == localidade.CO_SEQ_LOCALIDADE);
        }

        [Fact]
        public void DeviceParametersAreListedMarkedAndListedWithTheirFlags()
        {
            var equipamento = Saved(new TB_EQUIPAMENTO { NO_EQUIPAMENTO = "E3" });
            var tempo = Saved(new TB_PARAMETRO_EQUIPAMENTO { CO_EQUIPAMENTO = equipamento.CO_SEQ_EQUIPAMENTO, CO_PARAMETRO = Saved(new TB_PARAMETRO { NO_PARAMETRO = "TEMPO" }).CO_SEQ_PARAMETRO, ST_ATUALIZADO = "0" });
            Saved(new TB_PARAMETRO_EQUIPAMENTO { CO_EQUIPAMENTO = equipamento.CO_SEQ_EQUIPAMENTO, CO_PARAMETRO = Saved(new TB_PARAMETRO { NO_PARAMETRO = "MODO" }).CO_SEQ_PARAMETRO, ST_ATUALIZADO = "0" });
            Assert.Equal(2, db.SP_ConsultaParametro(equipamento.CO_SEQ_EQUIPAMENTO, 0).Count());

            db.SP_AtualizaStatusParametro(tempo.CO_SEQ_PARAMETRO_EQP, 1);
            Assert.Equal("MODO", db.SP_ConsultaParametro(equipamento.CO_SEQ_EQUIPAMENTO, 0).Single().NO_PARAMETRO);
            var all = db.SP_ParametrosEquipamento(equipamento.CO_SEQ_EQUIPAMENTO).Select(x => x.NO_EQUIPAMENTO + " " + x.NO_PARAMETRO + " " + x.ST_ATUALIZADO);
            Assert.Equal(new[] { "E3 MODO 0", "E3 TEMPO 1" }, all.OrderBy(x => x));
        }

        [Fact]
        public void MiddlewareParametersAreInsertedListedChangedAndMarked()
        {
            var name = Guid.NewGuid().ToString("N");
            db.SP_InserirParametroMiddleware(name + "1", "10");
            db.SP_InserirParametroMiddleware(name + "2", "20");
            var listed = db.SP_ConsultaParametroMiddleware(0).Where(x => x.NO_PARAMETRO.StartsWith(name)).OrderBy(x => x.NO_PARAMETRO).ToList();
            Assert.Equal(new[] { "10", "20" }, listed.Select(x => x.VL_PARAMETRO));

            var key = listed[0].CO_SEQ_PARAMETRO_MD;
            db.SP_AtualizaStatusParametroMD(key, 1);
            Assert.Equal("1", db.SP_ParametrosMiddleware(1).Single(x => x.CO_PARAMETRO == key).ST_ATUALIZADO);
            db.SP_AtualizaParametroMiddleware(key, "15");
            Assert.Equal("15", db.SP_ParametrosMiddleware(0).Single(x => x.CO_PARAMETRO == key).VL_PARAMETRO);
        }

        [Fact]
        public void AccessIsGrantedAndRecordedOnlyForAPermittedIdentifier()
        {
            var numero = Guid.NewGuid().ToString("N");
            var pessoa = Saved(new TB_PESSOA { ST_ATIVO = "1" });
            var localidade = Saved(new TB_LOCALIDADE());
            var equipamento = Saved(new TB_EQUIPAMENTO());
            var identificador = Saved(new TB_IDENTIFICADOR { NU_IDENTIFICADOR = numero, ST_ATIVO = "1" });
            Saved(new TB_PESSOA_IDENTIFICADOR { CO_PESSOA = pessoa.CO_SEQ_PESSOA, CO_IDENTIFICADOR = identificador.CO_SEQ_IDENTIFICADOR });
            Saved(new TB_LOCALIDADE_EQUIPAMENTO { CO_LOCALIDADE = localidade.CO_SEQ_LOCALIDADE, CO_EQUIPAMENTO = equipamento.CO_SEQ_EQUIPAMENTO });
            Saved(new TB_PERMISSAO_ACESSO { CO_PESSOA = pessoa.CO_SEQ_PESSOA, CO_LOCALIDADE = localidade.CO_SEQ_LOCALIDADE });

            var granted = db.SP_SolicitaAcesso(numero, equipamento.CO_SEQ_EQUIPAMENTO, 1).Single();
            Assert.Equal("Acesso liberado", granted.DS_ACESSO);
            Assert.Equal((int)pessoa.CO_SEQ_PESSOA, granted.NO_PESSOA);
            db.SP_RegistraAcesso(granted.CO_SOLICITACAO, 2);
            Assert.Single(db.TB_REGISTRO_ACESSO.Where(x => x.CO_SOLICITACAO == granted.CO_SOLICITACAO).ToList());
            Assert.Equal(2m, db.TB_ULTIMO_ACESSO.Single(x => x.CO_PESSOA == pessoa.CO_SEQ_PESSOA && x.CO_LOCALIDADE == localidade.CO_SEQ_LOCALIDADE).CO_TIPO_ACESSO);
            Assert.Equal(-1, db.SP_ConsultaUltimoAcesso(pessoa.CO_SEQ_PESSOA, localidade.CO_SEQ_LOCALIDADE));

            Assert.Equal("Sem permissão na localidade", db.SP_SolicitaAcesso(numero, -1, 1).Single().DS_ACESSO);
            var unknown = db.SP_SolicitaAcesso("?", equipamento.CO_SEQ_EQUIPAMENTO, 1).Single();
            Assert.Equal("Identificador desconhecido", unknown.DS_ACESSO);
            Assert.Null(unknown.NO_PESSOA);
            db.SP_RegistraAcesso(unknown.CO_SOLICITACAO, 1);
            Assert.Equal("0", db.TB_SOLICITACAO_ACESSO.Single(x => x.CO_SEQ_SOLICITACAO_ACESSO == unknown.CO_SOLICITACAO).ST_AUTORIZADO);
            Assert.Empty(db.TB_REGISTRO_ACESSO.Where(x => x.CO_SOLICITACAO == unknown.CO_SOLICITACAO).ToList());
        }
    }
}
