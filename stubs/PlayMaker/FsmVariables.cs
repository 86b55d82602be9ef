// Working replacement for PlayMaker's FSM variables (HutongGames.PlayMaker): named variables that
// really hold the values the game sets and reads, and the global set that all FSMs share.
using System;
using System.Collections.Generic;

namespace HutongGames.PlayMaker
{
    /// <summary>
    /// A set of named variables. Asking for a name that is not there yet adds it, holding the
    /// default value, so a later read sees what an earlier write stored.
    /// </summary>
    public partial class FsmVariables
    {
        private static FsmVariables globalVariables;
        private readonly Dictionary<string, NamedVariable> variables = new Dictionary<string, NamedVariable>();

        /// <summary>
        /// The variables shared by every FSM; the same set as PlayMakerGlobals.Instance.Variables.
        /// </summary>
        public static FsmVariables GlobalVariables
        {
            get
            {
                if (globalVariables == null)
                    globalVariables = new FsmVariables();
                return globalVariables;
            }
        }

        public FsmInt GetFsmInt(string name)
        {
            return Get<FsmInt>(name);
        }

        public FsmFloat GetFsmFloat(string name)
        {
            return Get<FsmFloat>(name);
        }

        public FsmBool GetFsmBool(string name)
        {
            return Get<FsmBool>(name);
        }

        public FsmString GetFsmString(string name)
        {
            return Get<FsmString>(name);
        }

        public FsmEnum GetFsmEnum(string name)
        {
            return Get<FsmEnum>(name);
        }

        /// <summary>
        /// A name holds one variable; asking for it as another kind replaces it.
        /// </summary>
        private T Get<T>(string name) where T : NamedVariable, new()
        {
            NamedVariable variable;
            if (variables.TryGetValue(name, out variable) && variable is T typed)
                return typed;

            typed = new T { Name = name };
            variables[name] = typed;
            return typed;
        }
    }

    /// <summary>
    /// A variable with a name.
    /// </summary>
    public abstract class NamedVariable
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// An int variable.
    /// </summary>
    public class FsmInt : NamedVariable
    {
        public int Value { get; set; }
    }

    /// <summary>
    /// A float variable.
    /// </summary>
    public class FsmFloat : NamedVariable
    {
        public float Value { get; set; }
    }

    /// <summary>
    /// A bool variable.
    /// </summary>
    public class FsmBool : NamedVariable
    {
        public bool Value { get; set; }
    }

    /// <summary>
    /// A string variable.
    /// </summary>
    public class FsmString : NamedVariable
    {
        public string Value { get; set; }
    }

    /// <summary>
    /// A variable holding a value of any enum type.
    /// </summary>
    public class FsmEnum : NamedVariable
    {
        public Enum Value { get; set; }
    }
}
