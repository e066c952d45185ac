using System;
using System.Collections.Generic;

namespace MyTodoApp
{
    public partial class Arguments
    {
        public void DoSomething(string[] args)
        {
        }

        public void ShowInfo()
        {
        }

        public void AddTask(string task)
        {
            var s = new Task();
            s.theList = task;
            s.isDone = false;
        }

        public void ListAll()
        {
            foreach (var t in _listTask){
                Console.WriteLine(t);
            }
        }

        /// <summary>
        /// Index must be in 0..Count-1 or List throws ArgumentOutOfRangeException; later tasks
        /// shift down by one, so saved indexes past it change.
        /// </summary>
        public void RemoveTask(int index)
        {
            _listTask.RemoveAt(index);
        }

        /// <summary>
        /// Same index range as RemoveTask. Task is a class, so setting isDone through the indexer
        /// changes the stored item.
        /// </summary>
        public void CompleteTask(int index)
        {
            _listTask[index].isDone = true;
        }

        public List<string> FileToList(string path)
        {
            var temp = new List<string>();
            return temp;
        }

        public void ListToFile(List<string> listOfLines)
        {
        }

    }
}
