    /*
     * Sets the Action column to NULL on every Garment row, using the ZENTAREL connection string
     * from the application configuration; the rows themselves stay.
     */
    using System.Configuration;
    using MySqlConnector;

    namespace ZENTARELDataLayer
    {
        public class DLGarment
        {
            public void CleanAction()
            {
                string connectionString = ConfigurationManager.ConnectionStrings["ZENTAREL"].ConnectionString;
                using (MySqlConnection connection = new MySqlConnection(connectionString))
                {
                    connection.Open();
                    // There is no WHERE clause, so every row is touched. The using block disposes
                    // the connection even if the update throws.
                    new MySqlCommand("UPDATE Garment SET Action = NULL", connection).ExecuteNonQuery();
                }
            }
        }
    }
