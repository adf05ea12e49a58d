/*
 * Builds one linked set of rows for this run, then runs the context's save, query and procedure
 * wrappers on it and prints each result. The first SaveChanges must come before the link rows,
 * because they copy generated keys that exist only after it. Next, the device is listed by
 * SP_ConsultaEquipamentos with flag 0, marked 1 and looked for again. A middleware parameter is
 * then inserted and read back, and an access request made with the run's identifier gets its
 * passage recorded.
 */
using System;
using System.Linq;
using Models;

namespace Example
{
    // Runs each job of the library once against the ga database and prints what came back.
    internal static class Program
    {
        private static void Main()
        {
            var db = new DataBase();
            Console.WriteLine("Initialize: " + db.Initialize());
            // Ticks differ from run to run, so the Single calls below match only this run's
            // identifier, action and middleware parameter.
            var numero = "C" + DateTime.Now.Ticks;
            var pessoa = db.TB_PESSOA.Add(new TB_PESSOA { ST_ATIVO = "1" });
            var identificador = db.TB_IDENTIFICADOR.Add(new TB_IDENTIFICADOR { NU_IDENTIFICADOR = numero, ST_ATIVO = "1" });
            var localidade = db.TB_LOCALIDADE.Add(new TB_LOCALIDADE { NO_LOCALIDADE = "Portaria" });
            var equipamento = db.TB_EQUIPAMENTO.Add(new TB_EQUIPAMENTO { NO_EQUIPAMENTO = "Catraca", ST_ATUALIZADO = "0" });
            Console.WriteLine("SaveChanges: " + db.SaveChanges());
            db.TB_PESSOA_IDENTIFICADOR.Add(new TB_PESSOA_IDENTIFICADOR { CO_PESSOA = pessoa.CO_SEQ_PESSOA, CO_IDENTIFICADOR = identificador.CO_SEQ_IDENTIFICADOR });
            db.TB_LOCALIDADE_EQUIPAMENTO.Add(new TB_LOCALIDADE_EQUIPAMENTO { CO_LOCALIDADE = localidade.CO_SEQ_LOCALIDADE, CO_EQUIPAMENTO = equipamento.CO_SEQ_EQUIPAMENTO });
            db.TB_PERMISSAO_ACESSO.Add(new TB_PERMISSAO_ACESSO { CO_PESSOA = pessoa.CO_SEQ_PESSOA, CO_LOCALIDADE = localidade.CO_SEQ_LOCALIDADE });
            db.TB_ACAO.Add(new TB_ACAO { DS_ACAO = numero, DT_CADASTRO = DateTime.Now });
            Console.WriteLine("SaveChanges: " + db.SaveChanges());
            Console.WriteLine("Execute: " + db.Execute(db.TB_ACAO.Where(x => x.DS_ACAO == numero)).Single().CO_SEQ_ACAO);

            var key = equipamento.CO_SEQ_EQUIPAMENTO;
            var device = db.SP_ConsultaEquipamentos(0).Single(x => x.CO_SEQ_EQUIPAMENTO == key);
            // NO_LOCALIDADE is reached through the TB_LOCALIDADE_EQUIPAMENTO row saved above; the
            // tests show that a device without such a link is still listed, with null locality
            // fields.
            Console.WriteLine($"To sync: {device.NO_EQUIPAMENTO} {key} at {device.NO_LOCALIDADE}");
            db.SP_AtualizaStatusEquipamento(key, 1);
            Console.WriteLine("Synced: " + db.SP_ConsultaEquipamentos(1).Any(x => x.CO_SEQ_EQUIPAMENTO == key));

            db.SP_InserirParametroMiddleware(numero, "8080");
            Console.WriteLine("Middleware: " + db.SP_ConsultaParametroMiddleware(0).Single(x => x.NO_PARAMETRO == numero).VL_PARAMETRO);

            // The identifier is active, linked to the person, and the person has permission on the
            // device's locality, so one row is expected; the tests expect it to read Acesso
            // liberado.
            var acesso = db.SP_SolicitaAcesso(numero, key, 1).Single();
            Console.WriteLine($"Access: request {acesso.CO_SOLICITACAO}, person {acesso.NO_PESSOA}, {acesso.DS_ACESSO}");
            db.SP_RegistraAcesso(acesso.CO_SOLICITACAO, 1);
            Console.WriteLine("Passages: " + db.TB_REGISTRO_ACESSO.Where(x => x.CO_SOLICITACAO == acesso.CO_SOLICITACAO).ToList().Count);

            // The tests expect SaveChanges to answer a 101-character DS_ACAO with -1 rather than
            // throw.
            db.TB_ACAO.Add(new TB_ACAO { DS_ACAO = new string('x', 101), DT_CADASTRO = DateTime.Now });
            Console.WriteLine("Refused save: " + db.SaveChanges());
        }
    }
}
