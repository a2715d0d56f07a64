/*
 * Queries a local MySQL server for its version and prints it, then prints a greeting; because Main
 * runs the query first, a connection failure throws before the greeting appears.
 */
using MySqlConnector;

namespace ConsoleApp1
{
    internal class Program
    {
        static void Main(string[] args)
        {
            TestMysqlConnection();
            Console.WriteLine("Hello, World!");
        }

        static void TestMysqlConnection()
        {
            int targetPort = 3306;
            string connectionString;

            // targetPort is fixed at 3306, so the else branch always supplies the connection
            // string.
            if (targetPort == 3307)
                connectionString = "Server=localhost;Port=3307;UserID=root;Password=none;Database=classicmodels";
            else
                connectionString = "Server=localhost;Port=3306;UserID=root;Password='';Database=classicmodels";

            using (var connection = new MySqlConnection(connectionString))
            {
                connection.Open();

                string sql = "SELECT version()";
                using (var command = new MySqlCommand(sql, connection))
                {
                    // ExecuteScalar returns the first column of the first row, here the version
                    // text.
                    object result = command.ExecuteScalar();
                    Console.WriteLine($"Current mySQLVersion: {result}");
                }
            }
        }
    }
}
