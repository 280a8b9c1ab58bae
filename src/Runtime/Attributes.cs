using System;

namespace Obvobex.Elrivik.Runtime
{
    /// <summary>Marks a class as a block: its name and its path in the block tree.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class VisualLogicBlockAttribute : Attribute
    {
        public VisualLogicBlockAttribute() { }

        public VisualLogicBlockAttribute(string name)
        {
            Name = name;
        }

        public VisualLogicBlockAttribute(string name, string package)
        {
            Name = name;
            Path = package;
        }

        public VisualLogicBlockAttribute(string name, string package, string[] tags) : this(name, package) { }

        public string Name { get; set; }
        public string Path { get; set; }
        public string Module { get => Path; set => Path = value; }
        public string ParentName { get; set; }
    }

    /// <summary>The text that describes a block.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class VisualLogicBlockDescriptionAttribute : Attribute
    {
        public VisualLogicBlockDescriptionAttribute(string description)
        {
            Description = description;
        }

        public string Description { get; set; }
    }

    /// <summary>A block's variable: its direction, the type it holds and its shown name.</summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = true)]
    public class ParameterAttribute : Attribute
    {
        public ParameterAttribute(VariableType type, Type classType)
        {
            VariableType = type;
            ClassType = classType;
        }

        public ParameterAttribute(VariableType type) : this(type, null) { }

        public ParameterAttribute(int type, Type classType) : this((VariableType)type, classType) { }

        public ParameterAttribute(Type classType, VariableType type) : this(type, classType) { }

        public ParameterAttribute(string name, VariableType type, Type classType) : this(type, classType)
        {
            Name = name;
        }

        public ParameterAttribute(VariableType type, Type classType, string defaultValue, bool hidden, bool required) : this(type, classType) { }

        public VariableType VariableType { get; set; }
        public Type ClassType { get; set; }
        public Type Type { get => ClassType; set => ClassType = value; }
        public string Name { get; set; }
    }

    /// <summary>Names the block's method that computes a variable's value on every read.</summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = true)]
    public class ParameterEventsAttribute : Attribute
    {
        public string OnGetValueDelegate { get; set; }
    }

    /// <summary>Marks the method through which a block is entered.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class EntryTriggerAttribute : Attribute
    {
    }

    /// <summary>Marks a field as one of the block's inputs, under a shown name.</summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class InputAttribute : Attribute
    {
        public InputAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }

    /// <summary>Marks a field as one of the block's outputs, under a shown name.</summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class OutputAttribute : Attribute
    {
        public OutputAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }
}
