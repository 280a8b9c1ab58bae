using System;

namespace Obvobex.Elrivik.Runtime
{
    /// <summary>
    /// A value that a block reads or writes. Two blocks share data by holding the same Variable.
    /// A getter variable computes its value on every read through the block's handler.
    /// </summary>
    public class Variable
    {
        object value;

        public Variable() { }

        public Variable(string name)
        {
            Name = name;
        }

        public Variable(VariableType type, string name)
        {
            Type = type;
            Name = name;
        }

        public Variable(VariableType type, Type classType)
        {
            Type = type;
            Class = classType;
        }

        public VariableType Type { get; set; }
        public Type Class { get; set; }
        public string Name { get; set; }

        /// <summary>Set by the runtime for a getter variable; called on every read.</summary>
        public Action<VariableEventArgs> OnGetValue { get; set; }

        public object Value
        {
            get
            {
                if (OnGetValue == null)
                    return value;
                var args = new VariableEventArgs();
                OnGetValue(args);
                return args.variableValue;
            }
            set { this.value = value; }
        }
    }

    /// <summary>A variable whose value is not saved with the block.</summary>
    public class NonSerializedVariable : Variable
    {
        public NonSerializedVariable() { }

        public NonSerializedVariable(VariableType type, Type classType) : base(type, classType) { }
    }

    /// <summary>A not-saved variable of the given type.</summary>
    public class NonSerializedVariable<T> : NonSerializedVariable
    {
        public NonSerializedVariable(VariableType type) : base(type, typeof(T)) { }
    }

    /// <summary>What a getter handler receives: it puts the value read into variableValue.</summary>
    public class VariableEventArgs : EventArgs
    {
        public object variableValue;
    }
}
