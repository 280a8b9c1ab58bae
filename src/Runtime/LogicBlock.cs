using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Obvobex.Elrivik.Runtime
{
    /// <summary>
    /// The base of every block. A new block is ready to run: each public Variable field that no
    /// initializer set holds a Variable, getter variables are bound to their handlers and the
    /// output triggers are registered. The host wires output triggers to other blocks with
    /// Connect, adds custom triggers with AddCustomTrigger and enters a block with Enter.
    /// Firing a trigger runs the blocks wired to it at once, in the order wired.
    /// </summary>
    public abstract class LogicBlock
    {
        [ThreadStatic] static int stackOffCount;

        readonly List<string> outputTriggers = new List<string>();
        readonly List<string> customTriggers = new List<string>();
        readonly Dictionary<string, List<LogicBlock>> wires = new Dictionary<string, List<LogicBlock>>();

        protected LogicBlock()
        {
            foreach (var field in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!typeof(Variable).IsAssignableFrom(field.FieldType))
                    continue;
                var variable = (Variable)field.GetValue(this);
                if (variable == null)
                {
                    var type = field.FieldType.GetConstructor(Type.EmptyTypes) != null ? field.FieldType : typeof(Variable);
                    variable = (Variable)Activator.CreateInstance(type);
                    field.SetValue(this, variable);
                }
                var parameter = field.GetCustomAttribute<ParameterAttribute>();
                if (parameter != null)
                {
                    variable.Type = parameter.VariableType;
                    variable.Class = variable.Class ?? parameter.ClassType;
                    variable.Name = variable.Name ?? parameter.Name;
                }
                variable.Name = variable.Name ?? field.Name;
                var events = field.GetCustomAttribute<ParameterEventsAttribute>();
                if (events?.OnGetValueDelegate != null)
                {
                    var handler = GetType().GetMethod(events.OnGetValueDelegate,
                        BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,
                        null, new[] { typeof(VariableEventArgs) }, null)
                        ?? throw new MissingMethodException(GetType().Name, events.OnGetValueDelegate);
                    variable.OnGetValue = (Action<VariableEventArgs>)handler.CreateDelegate(typeof(Action<VariableEventArgs>), this);
                }
            }
            OnInitializeDefaultData();
        }

        /// <summary>True unless a Begin/End block has switched stack handling off for its span.</summary>
        public static bool StackHandling => stackOffCount == 0;

        /// <summary>The output triggers: the registered ones, then the custom ones.</summary>
        public IReadOnlyList<string> OutputTriggers => outputTriggers.Concat(customTriggers).ToList();

        /// <summary>Registers the block's output triggers.</summary>
        public virtual void OnInitializeDefaultData() { }

        /// <summary>Whether ActivateCustomTriggers fires the custom triggers; false by default.</summary>
        public virtual bool GetUseCustomTriggers() => false;

        /// <summary>Host side: wires the output trigger to another block, entered when it fires.</summary>
        public void Connect(string trigger, LogicBlock target)
        {
            if (!outputTriggers.Contains(trigger) && !customTriggers.Contains(trigger))
                throw new ArgumentException($"{GetType().Name} has no output trigger {trigger}", nameof(trigger));
            if (!wires.TryGetValue(trigger, out var targets))
                wires[trigger] = targets = new List<LogicBlock>();
            targets.Add(target);
        }

        /// <summary>Host side: adds a custom output trigger, fired by ActivateCustomTriggers.</summary>
        public void AddCustomTrigger(string name)
        {
            if (!customTriggers.Contains(name))
                customTriggers.Add(name);
        }

        /// <summary>Host side: enters the block through its [EntryTrigger] method.</summary>
        public void Enter()
        {
            var entry = GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .FirstOrDefault(m => m.IsDefined(typeof(EntryTriggerAttribute), true) && m.GetParameters().Length == 0)
                ?? throw new InvalidOperationException($"{GetType().Name} has no entry trigger");
            try
            {
                entry.Invoke(this, null);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        protected void RegisterOutputTrigger(string name)
        {
            if (!outputTriggers.Contains(name))
                outputTriggers.Add(name);
        }

        /// <summary>Registers an output trigger with the names of the outputs it carries.</summary>
        protected void RegisterOutputTrigger(string name, string[] outputs) => RegisterOutputTrigger(name);

        /// <summary>Fires the first registered output trigger.</summary>
        protected void ActivateTrigger()
        {
            if (outputTriggers.Count > 0)
                ActivateTrigger(outputTriggers[0]);
        }

        /// <summary>Fires the named trigger: the blocks wired to it run now, in the order wired.</summary>
        protected void ActivateTrigger(string name)
        {
            if (!wires.TryGetValue(name, out var targets))
                return;
            foreach (var target in targets.ToList())
                target.Enter();
        }

        /// <summary>Fires the custom triggers, only when GetUseCustomTriggers is true.</summary>
        protected void ActivateCustomTriggers()
        {
            if (!GetUseCustomTriggers())
                return;
            foreach (var name in customTriggers.ToList())
                ActivateTrigger(name);
        }

        /// <summary>Switches stack handling off for a Begin/End span.</summary>
        protected void StackOff() => stackOffCount++;

        /// <summary>Switches stack handling back on at the end of a Begin/End span.</summary>
        protected void StackOn()
        {
            if (stackOffCount > 0)
                stackOffCount--;
        }
    }
}
