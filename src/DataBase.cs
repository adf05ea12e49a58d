/*
 * Wraps the entity context in a subclass whose query, save and connection-check methods catch
 * database errors and report them instead of throwing. Callers test the returned value instead of
 * catching exceptions: null from Execute, -1 from SaveChanges, false from Initialize. Initialize
 * works as a probe that opens the connection with one small read. Execute forces a LINQ query to
 * run at once. SaveChanges overrides the inherited commit and shows a message box on failure.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Models
{
    public class DataBase : GAEntities
    {

        /// <summary>
        /// One generator is shared by every instance, because separate Random objects created in
        /// quick succession can get the same time-based seed.
        /// </summary>
        private static readonly Random getrandom = new Random();

        /// <summary>
        /// Drawn from the shared generator when each instance is created; always a non-negative
        /// int.
        /// </summary>
        private int ID = getrandom.Next();

        #region Construtores

        /// <summary>
        /// Constructor Sem tratamento de dados
        /// </summary>
        public DataBase() : base() { }

        /// <summary>
        /// Constructor com tratamento de dados
        /// </summary>
        /// <param name="ConnectionString">String de Conexão</param>
        public DataBase(string ConnectionString) : base(ConnectionString) { }

        /// <summary>
        /// Executa a Query passada
        /// </summary>
        public IQueryable<T> Execute<T>(IQueryable<T> query)
        {
            // Runs the query here, so SQL and entity errors are caught below, not at the caller.
            try
            {
                // ToList runs the query against the database now. Wrapping the list in AsQueryable
                // keeps the return type, but any operators added later run in memory over the
                // loaded rows.
                return query.ToList().AsQueryable();
            }
            catch (SqlException exceptionError)
            {
                Console.WriteLine(exceptionError.Message);
                // Null, not an empty sequence, signals failure, so callers must check before
                // enumerating.
                return null;
            }
            catch (EntityException entityException)
            {
                // Appends the data source of the connection, so the log shows which server failed.
                Console.WriteLine(entityException.Message + "\n" + Database.Connection.DataSource);
                return null;
            }
        }

        #endregion
        #region Eventos

        /// <summary>
        /// Força a confirmação das Alterações
        /// </summary>
        public override int SaveChanges()
        {

            try
            {
                // On success this returns the number of state entries written to the database.
                return base.SaveChanges();
            }
            catch (Exception exceptionError)
            {
                // Reporting is guarded too, so a failure to show the dialog is only written to the
                // console and the method still returns -1.
                try
                {
                    // Takes the message from two levels down when it exists, else from one level,
                    // else an empty string; both levels are null-checked, so an exception with no
                    // inner exception is handled.
                    var innerMessage = exceptionError.InnerException != null && exceptionError.InnerException.InnerException != null
                        ? exceptionError.InnerException.InnerException.Message
                        : (exceptionError.InnerException != null ? exceptionError.InnerException.Message : string.Empty);

                    MessageBox.Show(
                        "Ocorreu um erro ao salvar as alterações.\n" +
                        "Informe à administração:"
                        + "\n\nTipo de exceção: "
                        + exceptionError.GetType()
                        + "\n\nMensagem da exceção: "
                        + exceptionError.Message
                        + "\n\nMensagem da exceção interna: "
                        + innerMessage,
                           "Erro",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Error);
                    Console.WriteLine(exceptionError.Message);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }

                // Returns -1 so failure is told apart from 0, which means nothing was pending. The
                // tracked changes stay in the context, so a later call retries them.
                return -1;
            }


        }

        #endregion

      

        /// <summary>
        /// Destrutor da classe
        /// </summary>
        ~DataBase()
        {
            Dispose(false);
        }

        /// <summary>
        /// Metodo de limpeza da classe
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método para inicializar a conexão do entity com o banco.
        /// </summary>
        public bool Initialize()
        {

            try
            {
                // Building the context does not open the connection, so a real read is issued;
                // only rows whose ST_ATIVO is not "0" are requested.
                var oList = TB_OPERADOR.Where(x => x.ST_ATIVO != "0");
                if (oList == null)
                    return false;

                // ToList forces the query to execute; the rows are discarded because only success
                // matters.
                oList.ToList();
            }
            catch (SqlException exceptionError)
            {
                Console.WriteLine(exceptionError.Message);
                return false;
            }
            catch (EntityException entityException)
            {
                Console.WriteLine(entityException.Message + "\n" + Database.Connection.DataSource);
                return false;
            }

            // Reached only when the read completed without a SQL or entity exception.
            return true;
        }

    }
}
