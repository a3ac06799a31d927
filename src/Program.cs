/*
 * Asks on the console for a database name, password, host and user, packs them with port 5432 and
 * keepAlive true into a Data object, serializes it with Newtonsoft.Json and writes the JSON as one
 * line to information.json in the working directory.
 */
using Newtonsoft.Json;
using System;
using System.IO;

namespace JsonReader
{
    /// <summary>
    /// JsonConvert serializes these public fields under their own names, so renaming a field
    /// changes the JSON keys.
    /// </summary>
    class Data
    {
        public string host;
        public string user;
        public string password;
        public int port;
        public bool keepAlive;
        public string database;
        public Data(string host_, string user_, string password_, int port_, bool alive, string database_)
        {
            host = host_;
            user = user_;
            password = password_;
            port = port_;
            keepAlive = alive;
            database = database_;
        }
    }
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Quel est le nom de la base de données");
            // ReadLine returns null at end of input, which is serialized as JSON null.
            string database = Console.ReadLine();
            Console.WriteLine("Quel est le mot de passe de la base de données");
            string password = Console.ReadLine();
            Console.WriteLine("Quel est le nom du host de la base de données");
            string host = Console.ReadLine();
            Console.WriteLine("Quel est le nom de l'utilisateur de la base de données");
            string user = Console.ReadLine();
            Data data = new Data(host, user, password, 5432, true, database);
            string json = JsonConvert.SerializeObject(data);
            // FileMode.Create empties any existing file first. Disposing the StreamWriter also
            // closes this stream.
            FileStream stream = File.Open("./information.json",FileMode.Create);
            using (StreamWriter writetext = new StreamWriter(stream))
            {
                writetext.WriteLine(json);
                writetext.Close();
            }
           
        }
    }
}
