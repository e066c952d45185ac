namespace MyTodoApp
{
    /// <summary>
    /// Main hands the raw arguments unchanged to Arguments.
    /// </summary>
    class Program
    {
        public static void Main(string[] args)
        {
            var arg = new Arguments(); // Cria um objecto da classe Arguments para tratar dos argumentos passados à app

            // Processa os argumentos recebidos
            arg.DoSomething(args);
        }
    }

    /// <summary>
    /// A reference type, so list elements can be updated in place.
    /// </summary>
    public class Task
    {
        public string theList;
        public bool isDone;
        public string theTask;

        public override string ToString()
        {
            return (isDone ? "[x] " : "[ ] ") + theTask;
        }
    }

}
