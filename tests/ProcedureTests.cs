/*
 * Exercises the stored-procedure wrappers of DataBase on rows saved one at a time. Each test saves
 * its rows with Saved, reads through a listing procedure, changes state with another procedure and
 * reads again. This checks that a listing's flag argument and the call that sets the flag agree.
 * Keys come from the saves and names from Guids, so every assertion picks only rows the test
 * itself made.
 */
using System;
using System.Linq;
using Models;
using Xunit;

namespace Tests
{
    public class ProcedureTests
    {
        private readonly DataBase db = new DataBase();

        /// <summary>
        /// Saves each row at once, so its generated key is filled in before the next row, which
        /// refers to it, is built.
        /// </summary>
        private T Saved<T>(T row) where T : class
        {
            db.Set<T>().Add(row);
            db.SaveChanges();
            return row;
        }

        [Fact]
        public void DevicesToSyncComeWithModelAndLocalityThenAreMarkedSynced()
        {
            var modelo = Saved(new TB_MODELO_EQUIPAMENTO { NO_MODELO = "Catraca" }).CO_SEQ_MODELO_EQUIPAMENTO;
            var localidade = Saved(new TB_LOCALIDADE { NO_LOCALIDADE = "Portaria" }).CO_SEQ_LOCALIDADE;
            // The model key must exist before the device refers to it, and the device before the
            // link at the next step; this order follows those references.
            var linked = Saved(new TB_EQUIPAMENTO { CO_MODELO_EQUIPAMENTO = modelo, ST_ATUALIZADO = "0" }).CO_SEQ_EQUIPAMENTO;
            var alone = Saved(new TB_EQUIPAMENTO { ST_ATUALIZADO = "0" }).CO_SEQ_EQUIPAMENTO;
            Saved(new TB_LOCALIDADE_EQUIPAMENTO { CO_LOCALIDADE = localidade, CO_EQUIPAMENTO = linked });

            var listed = db.SP_ConsultaEquipamentos(0).ToList();
            var row = listed.Single(x => x.CO_SEQ_EQUIPAMENTO == linked);
            // For a model named Catraca and a locality 7 named Portaria, this reads "Catraca
            // Portaria 7".
            Assert.Equal("Catraca Portaria " + localidade, $"{row.NO_MODELO} {row.NO_LOCALIDADE} {row.CO_LOCALIDADE_EQP}");
            // A device without a locality link is still listed, with a null locality key.
            Assert.Null(listed.Single(x => x.CO_SEQ_EQUIPAMENTO == alone).CO_LOCALIDADE_EQP);

            db.SP_AtualizaStatusEquipamento(linked, 1);
            // After the flag is set to 1, the device leaves the list for 0 and appears in the list
            // for 1.
            Assert.DoesNotContain(db.SP_ConsultaEquipamentos(0), x => x.CO_SEQ_EQUIPAMENTO == linked);
            Assert.Contains(db.SP_ConsultaEquipamentos(1), x => x.CO_SEQ_EQUIPAMENTO == linked);
        }

        [Fact]
        public void LocalitiesToSyncAreListedThenMarkedSynced()
        {
            var localidade = Saved(new TB_LOCALIDADE { NO_LOCALIDADE = "Bloco A", ST_ATUALIZADO = "0" }).CO_SEQ_LOCALIDADE;
            Assert.Equal("Bloco A", db.SP_ConsultaLocalidades(0).Single(x => x.CO_SEQ_LOCALIDADE == localidade).NO_LOCALIDADE);

            db.SP_AtualizaStatusLocalidade(localidade, 1);
            Assert.DoesNotContain(db.SP_ConsultaLocalidades(0), x => x.CO_SEQ_LOCALIDADE == localidade);
            // A null argument still lists the locality now marked 1.
            Assert.Contains(db.SP_ConsultaLocalidades(null), x => x.CO_SEQ_LOCALIDADE == localidade);
        }

        [Fact]
        public void DeviceParametersAreListedMarkedAndListedWithTheirFlags()
        {
            var equipamento = Saved(new TB_EQUIPAMENTO { NO_EQUIPAMENTO = "E3" }).CO_SEQ_EQUIPAMENTO;
            var tempo = Saved(new TB_PARAMETRO { NO_PARAMETRO = "TEMPO" }).CO_SEQ_PARAMETRO;
            var modo = Saved(new TB_PARAMETRO { NO_PARAMETRO = "MODO" }).CO_SEQ_PARAMETRO;
            var first = Saved(new TB_PARAMETRO_EQUIPAMENTO { CO_EQUIPAMENTO = equipamento, CO_PARAMETRO = tempo, ST_ATUALIZADO = "0" });
            Saved(new TB_PARAMETRO_EQUIPAMENTO { CO_EQUIPAMENTO = equipamento, CO_PARAMETRO = modo, ST_ATUALIZADO = "0" });
            // Both parameter rows of the device were saved with flag "0", so both are listed.
            Assert.Equal(2, db.SP_ConsultaParametro(equipamento, 0).Count());

            // Takes the key of the TB_PARAMETRO_EQUIPAMENTO row, not of TB_PARAMETRO; only TEMPO's
            // row is marked.
            db.SP_AtualizaStatusParametro(first.CO_SEQ_PARAMETRO_EQP, 1);
            Assert.Equal("MODO", db.SP_ConsultaParametro(equipamento, 0).Single().NO_PARAMETRO);
            // Lists every parameter of the device with its flag, whatever the flag, joined with
            // the device and parameter names.
            var all = db.SP_ParametrosEquipamento(equipamento).Select(x => x.NO_EQUIPAMENTO + " " + x.NO_PARAMETRO + " " + x.ST_ATUALIZADO);
            // Sorted in the test, so the assertion does not depend on the order in which the
            // procedure returns rows.
            Assert.Equal(new[] { "E3 MODO 0", "E3 TEMPO 1" }, all.OrderBy(x => x));
        }

        [Fact]
        public void MiddlewareParametersAreInsertedListedChangedAndMarked()
        {
            // A fresh Guid prefix lets StartsWith skip middleware parameters left by other runs.
            var name = Guid.NewGuid().ToString("N");
            db.SP_InserirParametroMiddleware(name + "1", "10");
            db.SP_InserirParametroMiddleware(name + "2", "20");
            var listed = db.SP_ConsultaParametroMiddleware(0).Where(x => x.NO_PARAMETRO.StartsWith(name)).OrderBy(x => x.NO_PARAMETRO).ToList();
            Assert.Equal(new[] { "10", "20" }, listed.Select(x => x.VL_PARAMETRO));

            // The listing exposes the key as CO_SEQ_PARAMETRO_MD, while SP_ParametrosMiddleware
            // exposes the same value as CO_PARAMETRO.
            var key = listed[0].CO_SEQ_PARAMETRO_MD;
            db.SP_AtualizaStatusParametroMD(key, 1);
            Assert.Equal("1", db.SP_ParametrosMiddleware(1).Single(x => x.CO_PARAMETRO == key).ST_ATUALIZADO);
            db.SP_AtualizaParametroMiddleware(key, "15");
            // The row was marked 1, yet after the value changes it is listed under 0 again with
            // the new value "15".
            Assert.Equal("15", db.SP_ParametrosMiddleware(0).Single(x => x.CO_PARAMETRO == key).VL_PARAMETRO);
        }

        [Fact]
        public void AccessIsGrantedAndRecordedOnlyForAPermittedIdentifier()
        {
            var numero = Guid.NewGuid().ToString("N");
            // Person, locality, device and identifier are saved first; the links and the
            // permission that follow copy their keys.
            var pessoa = Saved(new TB_PESSOA { ST_ATIVO = "1" }).CO_SEQ_PESSOA;
            var localidade = Saved(new TB_LOCALIDADE()).CO_SEQ_LOCALIDADE;
            var equipamento = Saved(new TB_EQUIPAMENTO()).CO_SEQ_EQUIPAMENTO;
            var identificador = Saved(new TB_IDENTIFICADOR { NU_IDENTIFICADOR = numero, ST_ATIVO = "1" }).CO_SEQ_IDENTIFICADOR;
            Saved(new TB_PESSOA_IDENTIFICADOR { CO_PESSOA = pessoa, CO_IDENTIFICADOR = identificador });
            Saved(new TB_LOCALIDADE_EQUIPAMENTO { CO_LOCALIDADE = localidade, CO_EQUIPAMENTO = equipamento });
            Saved(new TB_PERMISSAO_ACESSO { CO_PESSOA = pessoa, CO_LOCALIDADE = localidade });

            var granted = db.SP_SolicitaAcesso(numero, equipamento, 1).Single();
            // For person key 12, DS_ACESSO is expected to be "Acesso liberado" and NO_PESSOA "12".
            Assert.Equal("Acesso liberado " + pessoa, granted.DS_ACESSO + " " + granted.NO_PESSOA);
            // Access type 2 is recorded, and the test reads it back from TB_ULTIMO_ACESSO for this
            // person and locality.
            db.SP_RegistraAcesso(granted.CO_SOLICITACAO, 2);
            Assert.Single(db.TB_REGISTRO_ACESSO.Where(x => x.CO_SOLICITACAO == granted.CO_SOLICITACAO).ToList());
            Assert.Equal(2m, db.TB_ULTIMO_ACESSO.Single(x => x.CO_PESSOA == pessoa && x.CO_LOCALIDADE == localidade).CO_TIPO_ACESSO);
            Assert.Equal(-1, db.SP_ConsultaUltimoAcesso(pessoa, localidade));

            // Device key -1 has no TB_LOCALIDADE_EQUIPAMENTO row, and the answer is the
            // no-permission text.
            Assert.Equal("Sem permissão na localidade", db.SP_SolicitaAcesso(numero, -1, 1).Single().DS_ACESSO);
            // An unknown identifier still yields a request row, with no person name.
            var unknown = db.SP_SolicitaAcesso("?", equipamento, 1).Single();
            Assert.Equal("Identificador desconhecido", unknown.DS_ACESSO);
            Assert.Null(unknown.NO_PESSOA);
            // Registering that request leaves ST_AUTORIZADO at "0" and records no passage.
            db.SP_RegistraAcesso(unknown.CO_SOLICITACAO, 1);
            Assert.Equal("0", db.TB_SOLICITACAO_ACESSO.Single(x => x.CO_SEQ_SOLICITACAO_ACESSO == unknown.CO_SOLICITACAO).ST_AUTORIZADO);
            Assert.Empty(db.TB_REGISTRO_ACESSO.Where(x => x.CO_SOLICITACAO == unknown.CO_SOLICITACAO).ToList());
        }
    }
}
