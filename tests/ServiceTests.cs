    /*
     * Subclasses Service1 so the tests can call its OnStart and StatusCheck directly, then check
     * the effects from outside: a TCP connection to local port 8085, and Garment row counts read
     * through the ZENTAREL connection.
     */
    using System.Configuration;
    using System.Net.Sockets;
    using MySqlConnector;
    using Xunit;

    namespace ListenerService.Tests
    {
        public class ServiceTests : Service1
        {
            [Fact]
            public void OnStartOpensTheRemotingListener()
            {
                OnStart(new string[0]);
                // TcpClient connects in its constructor and throws if nothing is listening, so
                // reaching the assert already shows the listener is open.
                using (TcpClient client = new TcpClient("localhost", 8085))
                {
                    Assert.True(client.Connected);
                }
            }

            [Fact]
            public void StatusCheckClearsEveryActionAndKeepsTheRows()
            {
                string connectionString = ConfigurationManager.ConnectionStrings["ZENTAREL"].ConnectionString;
                using (MySqlConnection connection = new MySqlConnection(connectionString))
                {
                    connection.Open();
                    new MySqlCommand("DELETE FROM Garment; INSERT INTO Garment VALUES (1, 'wash'), (2, NULL), (3, 'iron')", connection).ExecuteNonQuery();
                    StatusCheck(null);
                    // COUNT(*) counts rows while COUNT(Action) skips NULLs, so 3 and 0 mean every
                    // Action was cleared and no row was deleted.
                    Assert.Equal(3L, new MySqlCommand("SELECT COUNT(*) FROM Garment", connection).ExecuteScalar());
                    Assert.Equal(0L, new MySqlCommand("SELECT COUNT(Action) FROM Garment", connection).ExecuteScalar());
                    // With the table renamed, any query on Garment fails, so the test passes only
                    // if StatusCheck does not let that error escape.
                    new MySqlCommand("RENAME TABLE Garment TO Gone", connection).ExecuteNonQuery();
                    try
                    {
                        StatusCheck(null);
                    }
                    finally
                    {
                        // Restores the table name even when StatusCheck throws, so later runs
                        // still find Garment.
                        new MySqlCommand("RENAME TABLE Gone TO Garment", connection).ExecuteNonQuery();
                    }
                }
            }
        }
    }
