/*
 * Exposes UnityEngine.ConstantForce calls inherited from Component as visual logic blocks, one
 * class per call signature. Each class declares its ports as Variable fields, registers its output
 * triggers in OnInitializeDefaultData, and does all its work in the In entry method. The usual
 * path in In reads the ConstantForce from ConstantForceIn and fires "Error" with a message when
 * there is none. Otherwise it unboxes the remaining inputs, makes the Unity call, copies each
 * input to its matching output, and calls ActivateTrigger with no argument. The blocks share no
 * state; each keeps only its own port values between runs. CompareTag is the exception: it has no
 * error path and branches on its boolean result.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using UnityEngine;
    using System;
    using Obvobex.Elrivik;
    using Obvobex.Elrivik.Runtime;
    
    
    /// <summary>
    /// Wraps the string overload of GetComponent. The description text lists the ports:
    /// "ConstantForce Instance" is read from ConstantForceIn, and each named parameter becomes an
    /// In/Out Variable pair. The VisualLogicBlock attribute files the block as GetComponent in the
    /// UnityEngine/ConstantForce category, under the given parent name.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"ConstantForce.GetComponent()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponent", "UnityEngine/ConstantForce", ParentName="[Inherited] ConstantForce Do")]
    [System.ObsoleteAttribute()]
    public class ConstantForceGetComponentDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        
        /// <summary>
        /// Holds the ConstantForce the call runs on. In reads it with `as`, so a null value and a
        /// value of any other type both take the Error path.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable ConstantForceIn;
        
        /// <summary>
        /// Written only on the Error path. A successful run does not clear it, so it keeps whatever
        /// text an earlier failed run stored.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name="type")]
        public Obvobex.Elrivik.Runtime.Variable typeIn;
        
        /// <summary>
        /// Receives the same object that typeIn held, once the call has returned.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="type")]
        public Obvobex.Elrivik.Runtime.Variable typeOut;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Component), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        
        /// <summary>
        /// Registers the two named outputs. In fires "Error" by name when the instance is missing,
        /// and uses the no-argument ActivateTrigger on success.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        /// <summary>
        /// Runs the whole block synchronously. It ends with at most one trigger call, and with none
        /// if a cast or the Unity call throws.
        /// </summary>
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
        public void In()
        {
            // `as` gives null both for an empty port and for a non-ConstantForce value, so this
            // single check covers both cases.
            UnityEngine.ConstantForce ConstantForceInInst = this.ConstantForceIn.Value as UnityEngine.ConstantForce;
            if ((ConstantForceInInst == null))
            {
                // The return comes before result and typeOut are assigned, so on this path those
                // outputs keep their values from any earlier run.
                this.errorMessage.Value = "ConstantForce Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // A null typeIn stays null through the string cast, while a non-string value throws
            // InvalidCastException before any output is written. Unity resolves the type by name
            // among components on the same GameObject and yields null when none matches.
            this.result.Value = ConstantForceInInst.GetComponent(((string)(this.typeIn.Value)));
            // Copied only after the call returns, so an exception from GetComponent leaves typeOut
            // unchanged.
            this.typeOut.Value = this.typeIn.Value;
            this.ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Wraps GetComponentInChildren with a System.Type query instead of a type name. Otherwise it
    /// has the same port layout and the same error handling as the GetComponent block.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"ConstantForce.GetComponentInChildren()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/ConstantForce", ParentName="[Inherited] ConstantForce Do")]
    [System.ObsoleteAttribute()]
    public class ConstantForceGetComponentInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        
        public Obvobex.Elrivik.Runtime.Variable ConstantForceIn;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Type), Name="t")]
        public Obvobex.Elrivik.Runtime.Variable tIn;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Type), Name="t")]
        public Obvobex.Elrivik.Runtime.Variable tOut;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Component), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
        public void In()
        {
            // Same `as` conversion and null test as the other blocks. The instance port has no
            // default here, so an unconnected port always ends on "Error".
            UnityEngine.ConstantForce ConstantForceInInst = this.ConstantForceIn.Value as UnityEngine.ConstantForce;
            if ((ConstantForceInInst == null))
            {
                this.errorMessage.Value = "ConstantForce Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // Unity checks the ConstantForce's own GameObject and then its children, returning the
            // first Component of type t or null. This one-argument overload leaves out inactive
            // children. A tIn value that is not a Type throws InvalidCastException at the cast.
            this.result.Value = ConstantForceInInst.GetComponentInChildren(((Type)(this.tIn.Value)));
            this.tOut.Value = this.tIn.Value;
            this.ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Wraps GetComponentsInChildren without the includeInactive flag. Its result port is typed
    /// Component[] rather than a single Component.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"ConstantForce.GetComponentsInChildren()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/ConstantForce", ParentName="[Inherited] ConstantForce Do")]
    [System.ObsoleteAttribute()]
    public class ConstantForceGetComponentsInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        
        public Obvobex.Elrivik.Runtime.Variable ConstantForceIn;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Type), Name="t")]
        public Obvobex.Elrivik.Runtime.Variable tIn;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Type), Name="t")]
        public Obvobex.Elrivik.Runtime.Variable tOut;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Component[]), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
        public void In()
        {
            UnityEngine.ConstantForce ConstantForceInInst = this.ConstantForceIn.Value as UnityEngine.ConstantForce;
            if ((ConstantForceInInst == null))
            {
                this.errorMessage.Value = "ConstantForce Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // Collects every Component of type t on this GameObject and its active descendants.
            // When nothing matches, Unity returns an empty array rather than null, so result.Value
            // is an array even then.
            this.result.Value = ConstantForceInInst.GetComponentsInChildren(((Type)(this.tIn.Value)));
            this.tOut.Value = this.tIn.Value;
            this.ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Overload of GetComponentsInChildren that adds an includeInactive flag, exposed as an extra
    /// bool In/Out pair. The flag is forwarded to Unity along with t.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"ConstantForce.GetComponentsInChildren()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/ConstantForce", ParentName="[Inherited] ConstantForce Do")]
    [System.ObsoleteAttribute()]
    public class ConstantForceGetComponentsInChildrenDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        
        public Obvobex.Elrivik.Runtime.Variable ConstantForceIn;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Type), Name="t")]
        public Obvobex.Elrivik.Runtime.Variable tIn;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Type), Name="t")]
        public Obvobex.Elrivik.Runtime.Variable tOut;
        
        /// <summary>
        /// Must hold a boxed bool when In runs. Unboxing null throws NullReferenceException, and
        /// unboxing any non-bool throws InvalidCastException, because the code supplies no default.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(bool), Name="includeInactive")]
        public Obvobex.Elrivik.Runtime.Variable includeInactiveIn;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(bool), Name="includeInactive")]
        public Obvobex.Elrivik.Runtime.Variable includeInactiveOut;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Component[]), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
        public void In()
        {
            UnityEngine.ConstantForce ConstantForceInInst = this.ConstantForceIn.Value as UnityEngine.ConstantForce;
            if ((ConstantForceInInst == null))
            {
                this.errorMessage.Value = "ConstantForce Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // With includeInactive true, components on inactive children are returned as well;
            // false matches the one-argument block above. Example: a disabled child holding one
            // Component of type t appears in the array only when the flag is true.
            this.result.Value = ConstantForceInInst.GetComponentsInChildren(((Type)(this.tIn.Value)), ((bool)(this.includeInactiveIn.Value)));
            this.tOut.Value = this.tIn.Value;
            // Copies the boxed flag object as it is, without unboxing it again.
            this.includeInactiveOut.Value = this.includeInactiveIn.Value;
            this.ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Wraps GetComponents, which searches only the ConstantForce's own GameObject and not its
    /// children or parents.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"ConstantForce.GetComponents()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponents", "UnityEngine/ConstantForce", ParentName="[Inherited] ConstantForce Do")]
    [System.ObsoleteAttribute()]
    public class ConstantForceGetComponentsDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        
        public Obvobex.Elrivik.Runtime.Variable ConstantForceIn;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Type), Name="type")]
        public Obvobex.Elrivik.Runtime.Variable typeIn;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Type), Name="type")]
        public Obvobex.Elrivik.Runtime.Variable typeOut;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Component[]), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
        public void In()
        {
            UnityEngine.ConstantForce ConstantForceInInst = this.ConstantForceIn.Value as UnityEngine.ConstantForce;
            if ((ConstantForceInInst == null))
            {
                this.errorMessage.Value = "ConstantForce Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // Returns every Component of the given type on this GameObject. For example, typeIn
            // set to typeof(Component) yields all of them, the ConstantForce itself included.
            this.result.Value = ConstantForceInInst.GetComponents(((Type)(this.typeIn.Value)));
            this.typeOut.Value = this.typeIn.Value;
            this.ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Branches on a boolean instead of reporting success or failure. It registers TRUE and FALSE
    /// in place of Exit and Error, and In writes no error text.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"ConstantForce.CompareTag()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("CompareTag", "UnityEngine/ConstantForce", ParentName="[Inherited] ConstantForce Do")]
    [System.ObsoleteAttribute()]
    public class ConstantForceCompareTagDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        
        /// <summary>
        /// Unlike the instance ports in the other classes, this one carries a ParameterAttribute
        /// that names the port "ConstantForce".
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.ConstantForce), Name="ConstantForce")]
        public Obvobex.Elrivik.Runtime.Variable ConstantForceIn;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name="tag")]
        public Obvobex.Elrivik.Runtime.Variable tagIn;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="tag")]
        public Obvobex.Elrivik.Runtime.Variable tagOut;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(bool), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        
        public override void OnInitializeDefaultData()
        {
            // Two branch triggers. In names "FALSE" explicitly and uses the no-argument
            // ActivateTrigger for the true case.
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
        public void In()
        {
            // A direct cast is used here, not `as`. A value of another type throws
            // InvalidCastException, and a null value passes the cast but throws
            // NullReferenceException at CompareTag, so no trigger fires in either case.
            UnityEngine.ConstantForce ConstantForceInInst = ((UnityEngine.ConstantForce)(this.ConstantForceIn.Value));
            // Compares the tag of the ConstantForce's GameObject with tagIn. The bool is stored
            // boxed in result before any branching, so both branches can read it.
            this.result.Value = ConstantForceInInst.CompareTag(((string)(this.tagIn.Value)));
            // Written before either trigger fires, so whichever branch runs finds tagOut already
            // set.
            this.tagOut.Value = this.tagIn.Value;
            // Reads the stored result back by unboxing it. Example: tagIn "Player" on a GameObject
            // tagged "Player" stores true and takes the no-argument trigger; any other tag stores
            // false and fires "FALSE".
            if (((bool)(this.result.Value)))
            {
                this.ActivateTrigger();
            }
            else
            {
                this.ActivateTrigger("FALSE");
            }
        }
    }
    
    /// <summary>
    /// Wraps the full SendMessageUpwards overload with value and options. Besides passing its
    /// inputs through, it publishes the ConstantForce itself on an output port named
    /// "ConstantForce".
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"ConstantForce.SendMessageUpwards()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/ConstantForce", ParentName="[Inherited] ConstantForce Do")]
    [System.ObsoleteAttribute()]
    public class ConstantForceSendMessageUpwardsDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        
        public Obvobex.Elrivik.Runtime.Variable ConstantForceIn;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name="methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(object), Name="value")]
        public Obvobex.Elrivik.Runtime.Variable valueIn;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(object), Name="value")]
        public Obvobex.Elrivik.Runtime.Variable valueOut;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.SendMessageOptions), Name="options")]
        public Obvobex.Elrivik.Runtime.Variable optionsIn;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name="options")]
        public Obvobex.Elrivik.Runtime.Variable optionsOut;
        
        /// <summary>
        /// Set to the instance the message was sent from, and only after the send has returned.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.ConstantForce), Name="ConstantForce")]
        public Obvobex.Elrivik.Runtime.Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
        public void In()
        {
            UnityEngine.ConstantForce ConstantForceInInst = this.ConstantForceIn.Value as UnityEngine.ConstantForce;
            if ((ConstantForceInInst == null))
            {
                this.errorMessage.Value = "ConstantForce Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // Unity calls the named method on every MonoBehaviour of this GameObject and of each
            // ancestor, passing valueIn. valueIn goes through without a cast, so null or any type
            // is accepted, but an unset optionsIn throws NullReferenceException on unboxing.
            // RequireReceiver makes Unity log an error when no receiver exists;
            // DontRequireReceiver stays silent.
            ConstantForceInInst.SendMessageUpwards(((string)(this.methodNameIn.Value)), this.valueIn.Value, ((UnityEngine.SendMessageOptions)(this.optionsIn.Value)));
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.valueOut.Value = this.valueIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            // Echoes the same instance that came in, so the ConstantForce can be wired onward from
            // this block's output.
            this.result.Value = ConstantForceInInst;
            this.ActivateTrigger();
        }
    }
    
    /// <summary>
    /// SendMessageUpwards overload with a value but no options port, so Unity applies its default,
    /// SendMessageOptions.RequireReceiver.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"ConstantForce.SendMessageUpwards()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/ConstantForce", ParentName="[Inherited] ConstantForce Do")]
    [System.ObsoleteAttribute()]
    public class ConstantForceSendMessageUpwardsDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        
        public Obvobex.Elrivik.Runtime.Variable ConstantForceIn;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name="methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(object), Name="value")]
        public Obvobex.Elrivik.Runtime.Variable valueIn;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(object), Name="value")]
        public Obvobex.Elrivik.Runtime.Variable valueOut;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.ConstantForce), Name="ConstantForce")]
        public Obvobex.Elrivik.Runtime.Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
        public void In()
        {
            UnityEngine.ConstantForce ConstantForceInInst = this.ConstantForceIn.Value as UnityEngine.ConstantForce;
            if ((ConstantForceInInst == null))
            {
                this.errorMessage.Value = "ConstantForce Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // With no options argument, Unity logs an error when no component on this GameObject
            // or its ancestors defines the method.
            ConstantForceInInst.SendMessageUpwards(((string)(this.methodNameIn.Value)), this.valueIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.valueOut.Value = this.valueIn.Value;
            this.result.Value = ConstantForceInInst;
            this.ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Smallest SendMessageUpwards overload: it takes only the method name and sends no argument
    /// value to receivers.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"ConstantForce.SendMessageUpwards()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/ConstantForce", ParentName="[Inherited] ConstantForce Do")]
    [System.ObsoleteAttribute()]
    public class ConstantForceSendMessageUpwardsDo2 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        
        public Obvobex.Elrivik.Runtime.Variable ConstantForceIn;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name="methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.ConstantForce), Name="ConstantForce")]
        public Obvobex.Elrivik.Runtime.Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
        public void In()
        {
            UnityEngine.ConstantForce ConstantForceInInst = this.ConstantForceIn.Value as UnityEngine.ConstantForce;
            if ((ConstantForceInInst == null))
            {
                this.errorMessage.Value = "ConstantForce Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // A methodNameIn value that is not a string throws InvalidCastException here, so
            // nothing is sent and no trigger fires.
            ConstantForceInInst.SendMessageUpwards(((string)(this.methodNameIn.Value)));
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.result.Value = ConstantForceInInst;
            this.ActivateTrigger();
        }
    }
    
    /// <summary>
    /// SendMessageUpwards overload with a method name and options but no value, adding an options
    /// In/Out pair next to methodName.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"ConstantForce.SendMessageUpwards()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/ConstantForce", ParentName="[Inherited] ConstantForce Do")]
    [System.ObsoleteAttribute()]
    public class ConstantForceSendMessageUpwardsDo3 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        
        public Obvobex.Elrivik.Runtime.Variable ConstantForceIn;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name="methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.SendMessageOptions), Name="options")]
        public Obvobex.Elrivik.Runtime.Variable optionsIn;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name="options")]
        public Obvobex.Elrivik.Runtime.Variable optionsOut;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.ConstantForce), Name="ConstantForce")]
        public Obvobex.Elrivik.Runtime.Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
        public void In()
        {
            UnityEngine.ConstantForce ConstantForceInInst = this.ConstantForceIn.Value as UnityEngine.ConstantForce;
            if ((ConstantForceInInst == null))
            {
                this.errorMessage.Value = "ConstantForce Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // optionsIn is unboxed before the call. For example, DontRequireReceiver makes the
            // send do nothing, with no log, when no component up the hierarchy defines the method.
            ConstantForceInInst.SendMessageUpwards(((string)(this.methodNameIn.Value)), ((UnityEngine.SendMessageOptions)(this.optionsIn.Value)));
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            this.result.Value = ConstantForceInInst;
            this.ActivateTrigger();
        }
    }
    
    /// <summary>
    /// Same ports and the same flow as the full SendMessageUpwards block, but it calls SendMessage,
    /// which reaches only the ConstantForce's own GameObject.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"ConstantForce.SendMessage()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SendMessage", "UnityEngine/ConstantForce", ParentName="[Inherited] ConstantForce Do")]
    [System.ObsoleteAttribute()]
    public class ConstantForceSendMessageDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        
        public Obvobex.Elrivik.Runtime.Variable ConstantForceIn;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(string), Name="methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(string), Name="methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(object), Name="value")]
        public Obvobex.Elrivik.Runtime.Variable valueIn;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(object), Name="value")]
        public Obvobex.Elrivik.Runtime.Variable valueOut;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.SendMessageOptions), Name="options")]
        public Obvobex.Elrivik.Runtime.Variable optionsIn;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name="options")]
        public Obvobex.Elrivik.Runtime.Variable optionsOut;
        
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.ConstantForce), Name="ConstantForce")]
        public Obvobex.Elrivik.Runtime.Variable result;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
        public void In()
        {
            UnityEngine.ConstantForce ConstantForceInInst = this.ConstantForceIn.Value as UnityEngine.ConstantForce;
            if ((ConstantForceInInst == null))
            {
                this.errorMessage.Value = "ConstantForce Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            // Unity invokes the named method on each MonoBehaviour attached to this GameObject,
            // not on parents or children. The value and options rules match the upwards variant:
            // value goes through uncast, and an unset options port throws on unboxing.
            ConstantForceInInst.SendMessage(((string)(this.methodNameIn.Value)), this.valueIn.Value, ((UnityEngine.SendMessageOptions)(this.optionsIn.Value)));
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.valueOut.Value = this.valueIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;
            this.result.Value = ConstantForceInInst;
            this.ActivateTrigger();
        }
    }
}
