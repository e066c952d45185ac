/*
 * Loads saved tasks from tasks.txt, applies one command-line command and saves the result.
 * DoSomething turns every stored line into a Task, dispatches on the first argument, and rewrites
 * the whole file after add, remove or complete. List and unrecognised commands return before
 * saving.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace MyTodoApp
{
    public partial class Arguments
    {
        private const string FilePath = "tasks.txt";
        private List<Task> _listTask = new List<Task>();

        public void DoSomething(string[] args)
        {
            foreach (var line in FileToList(FilePath))
            {
                // Each saved line starts with a four-character status prefix, "[x] " or "[ ] ",
                // matching Task.ToString; "[x] buy milk" gives isDone true and theTask "buy milk".
                _listTask.Add(new Task { isDone = line.StartsWith("[x]"), theTask = line.Substring(4) });
            }
            switch (args.Length > 0 ? args[0] : "")
            {
                case "add":
                    // Joins every argument after the command with single spaces, so add buy milk
                    // stores "buy milk".
                    AddTask(string.Join(" ", args, 1, args.Length - 1));
                    break;
                case "list":
                    ListAll();
                    return;
                case "remove":
                    // Indexes are zero-based positions in the loaded list.
                    RemoveTask(int.Parse(args[1]));
                    break;
                case "complete":
                    CompleteTask(int.Parse(args[1]));
                    break;
                default:
                    ShowInfo();
                    return;
            }
            ListToFile(_listTask.ConvertAll(t => t.ToString()));
        }

        public void ShowInfo()
        {
            Console.WriteLine("Usage: MyTodoApp add <task> | list | complete <index> | remove <index>");
        }

        public void AddTask(string task)
        {
            var s = new Task();
            s.theTask = task;
            s.isDone = false;
            _listTask.Add(s);
        }

        public void ListAll()
        {
            foreach (var t in _listTask){
                Console.WriteLine(t);
            }
        }

        public void RemoveTask(int index)
        {
            _listTask.RemoveAt(index);
        }

        public void CompleteTask(int index)
        {
            _listTask[index].isDone = true;
        }

        public List<string> FileToList(string path)
        {
            // A missing file yields an empty list, so the first run starts with no tasks.
            var temp = new List<string>();
            if (File.Exists(path))
            {
                temp.AddRange(File.ReadAllLines(path));
            }
            return temp;
        }

        public void ListToFile(List<string> listOfLines)
        {
            File.WriteAllLines(FilePath, listOfLines);
        }

    }
}
