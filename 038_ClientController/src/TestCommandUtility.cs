/*
 * Finds command classes in Client.Commands.dll, resolved against the current working directory,
 * and wraps each one in a RelayCommand for a test menu. GetAllTestCommands groups them by the last
 * segment of their namespace and sorts them. GetTestCommands copies that result into bindable
 * categories, while GetCommandByName loads the assembly again to build one command by class name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using Client.Lib;

namespace Client.Controller
{
    public static class TestCommandUtility
    {
        /// <summary>
        /// Returns an empty collection when the assembly file is missing, and leaves Items unset on
        /// each category.
        /// </summary>
        public static ObservableCollection<TestCategory> GetTestCommands()
        {
            var allTestCommand = GetAllTestCommands();
            var result = new ObservableCollection<TestCategory>();

            foreach (KeyValuePair<string, List<TestCommand>> kpv in allTestCommand)
            {
                var cat = new TestCategory();
                cat.Command = new ObservableCollection<TestCommand>();
                cat.GroupName = kpv.Key;
                foreach (TestCommand tc in kpv.Value)
                {
                    cat.Command.Add(tc);
                }

                result.Add(cat);
            }
            return result;
        }

        /// <summary>
        /// Matches on the simple type name, so the first type with that name wins whatever its
        /// namespace; returns null when no type matches.
        /// </summary>
        public static ICommand GetCommandByName(string name)
        {
            Assembly _asm = Assembly.LoadFrom("Client.Commands.dll");
            Type[] _types = _asm.GetTypes();

            foreach (var type in _types)
            {
                if (type.Name == name)
                {
                    IMenuCommand _obj = Activator.CreateInstance(type) as IMenuCommand;

                    var _newCmd = new RelayCommand(_obj.DoAction, _obj.CanAction);
                    return _newCmd;
                }
            }
            return null;
        }

        private static Dictionary<string, List<TestCommand>> GetAllTestCommands()
        {
            Dictionary<string, List<TestCommand>> result = new Dictionary<string, List<TestCommand>>();

            if (File.Exists("Client.Commands.dll") == false)
            {
                return new Dictionary<string, List<TestCommand>>();
            }

            Assembly _asm = Assembly.LoadFrom("Client.Commands.dll");
            var _types = _asm.GetTypes();

            foreach (var type in _types)
            {
                // Keeps only types whose sole interface is IMenuCommand, so a class that also
                // implements any other interface is skipped.
                if (type.GetInterface("IMenuCommand") != null
                    && type.GetInterfaces().Count() == 1)
                {
                    //对于每一个Command Class
                    //添加TestMenu Item
                    string _category = type.Namespace.Substring(type.Namespace.LastIndexOf('.') + 1);

                    TestCommand tc = new TestCommand();
                    // Removes every occurrence of Cmd, so OpenFileCmd becomes OpenFile; the
                    // category is the text after the last dot, or the whole namespace when it has
                    // no dot.
                    tc.CommandLabel = type.Name.Replace("Cmd", "");

                    // Needs a public parameterless constructor; one instance is created per type
                    // at scan time.
                    IMenuCommand _obj = Activator.CreateInstance(type) as IMenuCommand;
                    ICommand _cmd = new RelayCommand(_obj.DoAction, _obj.CanAction);
                    tc.CommandAction = _cmd;

                    //添加指定Item到对应的Group
                    if (result.ContainsKey(_category))
                    {
                        result[_category].Add(tc);
                    }
                    else
                    {
                        List<TestCommand> _newList = new List<TestCommand>();
                        _newList.Add(tc);
                        result.Add(_category, _newList);
                    }
                }
            }

            // Reinserts the groups in ascending key order using the default culture-sensitive
            // comparison.
            result = result.OrderBy(kpv => kpv.Key).ToDictionary(kpv => kpv.Key, kpv => kpv.Value);

            // Labels within each group are then sorted ordinally, ignoring case.
            foreach (var key in result.Keys)
            {
                //为每个分组的内部排序
                result[key].Sort((X, Y) => string.Compare(X.CommandLabel, Y.CommandLabel,
                    StringComparison.OrdinalIgnoreCase));
            }
            return result;
        }
    }
}
