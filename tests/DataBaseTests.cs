/*
 * Tests the DataBase context against the ga database. They cover the connection check and the
 * counts SaveChanges returns for an insert, an update, a delete and a refused row. They also cover
 * a query over every DbSet, Execute with a filtered and sorted query, and saving an action
 * together with its TB_PERFIL_ACAO children. xUnit builds a new class instance for each test, so
 * each test gets a fresh context in db.
 */
using System;
using System.Collections;
using System.Linq;
using Models;
using Xunit;

namespace Tests
{
    public class DataBaseTests
    {
        private readonly DataBase db = new DataBase();

        [Fact]
        public void InitializeIsTrueOnTheDatabaseAndFalseOnAClosedPort()
        {
            Assert.True(db.Initialize());
            var model = "metadata=res://*/GAEntities.csdl|res://*/GAEntities.ssdl|res://*/GAEntities.msl;provider=Npgsql;provider connection string=";
            // Same model metadata, but port 1 has nothing listening, so Initialize is expected to
            // report false instead of throwing.
            Assert.False(new DataBase(model + "'Host=localhost;Port=1;Database=ga;Username=ga;Password=ga'").Initialize());
        }

        [Fact]
        public void SaveChangesReturnsTheCountAndMinusOneWhenRefused()
        {
            var acao = db.TB_ACAO.Add(new TB_ACAO { DS_ACAO = "Abrir", DT_CADASTRO = DateTime.Now });
            Assert.Equal(1, db.SaveChanges());
            // The insert fills the generated key back into the tracked entity, so it is positive
            // right after the save.
            Assert.True(acao.CO_SEQ_ACAO > 0);
            acao.DS_ACAO = "Fechar";
            Assert.Equal(1, db.SaveChanges());
            // A new context reads from the database; the tracking context would hand back its own
            // entity, which already holds "Fechar".
            Assert.Equal("Fechar", new DataBase().TB_ACAO.Single(x => x.CO_SEQ_ACAO == acao.CO_SEQ_ACAO).DS_ACAO);
            db.TB_ACAO.Remove(acao);
            Assert.Equal(1, db.SaveChanges());
            Assert.Null(new DataBase().TB_ACAO.FirstOrDefault(x => x.CO_SEQ_ACAO == acao.CO_SEQ_ACAO));

            db.TB_ACAO.Add(new TB_ACAO { DS_ACAO = new string('x', 101), DT_CADASTRO = DateTime.Now });
            // 101 characters is refused; the context reports -1 rather than throwing.
            Assert.Equal(-1, db.SaveChanges());
        }

        [Fact]
        public void EveryTableCanBeQueried()
        {
            var sets = typeof(GAEntities).GetProperties().Where(p => p.PropertyType.Name == "DbSet`1").ToList();
            // Counts the properties whose type is DbSet<T> by generic type name; adding or
            // removing a table changes this number.
            Assert.Equal(63, sets.Count);
            foreach (var set in sets)
                Assert.NotNull(((IEnumerable)set.GetValue(db)).Cast<object>().ToList());
        }

        [Fact]
        public void ExecuteReturnsTheActiveOperators()
        {
            var active = db.TB_OPERADOR.Add(new TB_OPERADOR { ST_ATIVO = "1" });
            var inactive = db.TB_OPERADOR.Add(new TB_OPERADOR { ST_ATIVO = "0" });
            Assert.Equal(2, db.SaveChanges());
            var first = Math.Min(active.CO_SEQ_OPERADOR, inactive.CO_SEQ_OPERADOR);
            // The filter drops the inactive operator; starting at the lower of the two new keys
            // keeps out older active rows from earlier runs, so exactly one row remains.
            var found = db.Execute(db.TB_OPERADOR.Where(x => x.CO_SEQ_OPERADOR >= first && x.ST_ATIVO != "0").OrderBy(x => x.CO_SEQ_OPERADOR)).ToList();
            Assert.Equal(active.CO_SEQ_OPERADOR, Assert.Single(found).CO_SEQ_OPERADOR);
        }

        [Fact]
        public void AnActionLoadsItsProfileActions()
        {
            var acao = new TB_ACAO { DS_ACAO = "Perfil", DT_CADASTRO = DateTime.Now };
            acao.TB_PERFIL_ACAO.Add(new TB_PERFIL_ACAO());
            acao.TB_PERFIL_ACAO.Add(new TB_PERFIL_ACAO());
            db.TB_ACAO.Add(acao);
            // 3 is the action plus its two TB_PERFIL_ACAO rows, all saved in one call, with the
            // children's CO_ACAO taken from the new action.
            Assert.Equal(3, db.SaveChanges());
            Assert.Equal(2, new DataBase().TB_ACAO.Single(x => x.CO_SEQ_ACAO == acao.CO_SEQ_ACAO).TB_PERFIL_ACAO.Count);
        }
    }
}
