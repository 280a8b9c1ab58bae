/*
 * Wraps methods called on a UnityEngine.BoxCollider as visual logic blocks, one class per
 * overload, grouped by the name and category path in their VisualLogicBlockAttribute. Each class
 * exposes its ports as public Variable fields and overrides OnInitializeDefaultData to register
 * its named output triggers. Its EntryTrigger method In reads the collider from BoxColliderIn and
 * casts the other inputs to the wrapped method's parameter types. It then makes the call, stores
 * the outcome in result, copies each input to the output port of the same name and activates a
 * trigger. Most blocks route a missing collider to the Error trigger with a message in
 * errorMessage, while the CompareTag block branches to TRUE or FALSE on its boolean result.
 */
#pragma warning disable 109
#pragma warning disable 114

using System;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// Calls GetComponent(Type) through the collider, which Unity resolves against the collider's
    /// own GameObject. The attribute arguments give the block name, the category path and
    /// ParentName, and the next class shares all three, differing only in the type of its type
    /// port.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponent", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"BoxCollider.GetComponent()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    [ObsoleteAttribute()]
    public class BoxColliderGetComponentDo : Obvobex.Elrivik.Runtime.LogicBlock {	
        /// <summary>
        /// Holds the collider the block acts on. Unlike the ports below it carries no
        /// ParameterAttribute, and In reads it with an as cast, so a wrong kind of value is treated
        /// like a missing one.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable BoxColliderIn;
        /// <summary>
        /// Written only on the failure branch of In, so a successful run leaves whatever text it
        /// held before.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Input and output both use the display name type and are told apart by VariableType.In
        /// and VariableType.Out.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Type), Name="type")]
        public Obvobex.Elrivik.Runtime.Variable typeIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Type), Name="type")]
        public Obvobex.Elrivik.Runtime.Variable typeOut;
        /// <summary>
        /// Receives what GetComponent returns, which Unity gives as null when the GameObject has no
        /// component of the requested type.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Component), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        
        /// <summary>
        /// Registers the two named exits of this block; In fires Error by name and uses the
        /// no-argument ActivateTrigger for success.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        /// <summary>
        /// The order is to resolve the collider, leave early on failure, make the call, then write
        /// the outputs and fire a trigger. If the call or a cast throws, no output below it is
        /// written and no trigger fires.
        /// </summary>
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            // The as cast yields null instead of throwing when the value is absent or is not a
            // BoxCollider.
            var x = BoxColliderIn.Value as UnityEngine.BoxCollider;
            // Unity overloads == for UnityEngine.Object, so a collider that has already been
            // destroyed also compares equal to null and takes the Error path.
            if (x == null)
            {
                // The message is set before ActivateTrigger is called, so it is already in place
                // when the Error trigger is raised.
                errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                // Without this return, the call below would run on a null reference.
                return;
            }
            
            // The cast to System.Type throws InvalidCastException if typeIn holds some other kind
            // of object, while a null value passes the cast unchanged.
            result.Value = ((x).GetComponent(((System.Type)(typeIn.Value))));
            // Copies the input through unchanged; for example, typeIn holding typeof(Rigidbody)
            // leaves typeOut holding that same Type object.
            typeOut.Value = typeIn.Value;
            // Raised only after result and typeOut are both written.
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Same flow as BoxColliderGetComponentDo, but calls the string overload of GetComponent, which
    /// names the wanted component type by text, for example "Rigidbody".
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponent", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"BoxCollider.GetComponent()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [ObsoleteAttribute()]
    public class BoxColliderGetComponentDo1 : Obvobex.Elrivik.Runtime.LogicBlock {	
        public Obvobex.Elrivik.Runtime.Variable BoxColliderIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        /// <summary>
        /// Typed as String here, so the component type is given by name rather than as a
        /// System.Type.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.String), Name="type")]
        public Obvobex.Elrivik.Runtime.Variable typeIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name="type")]
        public Obvobex.Elrivik.Runtime.Variable typeOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Component), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        
        /// <summary>
        /// Same pair of exits as the other non-branching blocks in this file.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            // Same null and destroyed-collider test as in BoxColliderGetComponentDo.In.
            var x = BoxColliderIn.Value as UnityEngine.BoxCollider;
            if (x == null)
            {
                errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // A null typeIn passes the string cast as null, and any non-string value makes the
            // cast throw InvalidCastException before result is written.
            result.Value = ((x).GetComponent(((System.String)(typeIn.Value))));
            // Mirrors the type name text onto the output port, for example "Rigidbody" in gives
            // "Rigidbody" out.
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Calls GetComponentInChildren(Type), which Unity resolves by searching the collider's
    /// GameObject first and then its children depth first, returning the first match or null.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"BoxCollider.GetComponentInChildren()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [ObsoleteAttribute()]
    public class BoxColliderGetComponentInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock {	
        public Obvobex.Elrivik.Runtime.Variable BoxColliderIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Type), Name="t")]
        public Obvobex.Elrivik.Runtime.Variable tIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Type), Name="t")]
        public Obvobex.Elrivik.Runtime.Variable tOut;
        /// <summary>
        /// A single Component, unlike the array result of the two GetComponentsInChildren blocks
        /// below.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Component), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            // Same null and destroyed-collider test as the other blocks that register an Error
            // exit.
            var x = BoxColliderIn.Value as UnityEngine.BoxCollider;
            if (x == null)
            {
                errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // Uses the one-argument overload, so children on inactive GameObjects are not
            // searched; BoxColliderGetComponentsInChildrenDo1 shows the form that takes
            // includeInactive.
            result.Value = ((x).GetComponentInChildren(((System.Type)(tIn.Value))));
            // Pass-through of the requested type, written after the search so it appears only on
            // success.
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Calls GetComponentsInChildren(Type), which gathers every matching component on the
    /// collider's GameObject and its children into an array.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"BoxCollider.GetComponentsInChildren()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [ObsoleteAttribute()]
    public class BoxColliderGetComponentsInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock {	
        public Obvobex.Elrivik.Runtime.Variable BoxColliderIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Type), Name="t")]
        public Obvobex.Elrivik.Runtime.Variable tIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Type), Name="t")]
        public Obvobex.Elrivik.Runtime.Variable tOut;
        /// <summary>
        /// Typed as Component[]; Unity returns an empty array rather than null when nothing
        /// matches.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Component[]), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            // A null or destroyed collider goes to Error before any search is made.
            var x = BoxColliderIn.Value as UnityEngine.BoxCollider;
            if (x == null)
            {
                errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // With no includeInactive argument, components on inactive children are left out of
            // the array.
            result.Value = ((x).GetComponentsInChildren(((System.Type)(tIn.Value))));
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Same search as BoxColliderGetComponentsInChildrenDo, with an extra includeInactive port
    /// passed straight to the two-argument overload.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"BoxCollider.GetComponentsInChildren()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [ObsoleteAttribute()]
    public class BoxColliderGetComponentsInChildrenDo1 : Obvobex.Elrivik.Runtime.LogicBlock {	
        public Obvobex.Elrivik.Runtime.Variable BoxColliderIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Type), Name="t")]
        public Obvobex.Elrivik.Runtime.Variable tIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Type), Name="t")]
        public Obvobex.Elrivik.Runtime.Variable tOut;
        /// <summary>
        /// Unboxed with a Boolean cast in In, so it must hold a boxed bool; a null value makes the
        /// unboxing throw NullReferenceException, and so does an empty port.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Boolean), Name="includeInactive")]
        public Obvobex.Elrivik.Runtime.Variable includeInactiveIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Boolean), Name="includeInactive")]
        public Obvobex.Elrivik.Runtime.Variable includeInactiveOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Component[]), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            // The collider is checked before either input is cast, so a missing collider reports
            // Error even if the other ports are empty.
            var x = BoxColliderIn.Value as UnityEngine.BoxCollider;
            if (x == null)
            {
                errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // includeInactive true also collects components under inactive children; false gives
            // the same array as the one-argument form. For example, with one active and one
            // inactive child each holding a match, false yields 1 element plus any on the
            // collider's own GameObject, and true yields 2 plus those.
            result.Value = ((x).GetComponentsInChildren(((System.Type)(tIn.Value)), ((System.Boolean)(includeInactiveIn.Value))));
            tOut.Value = tIn.Value;
            // Both pass-through copies come after the search, so neither is written if the call
            // throws.
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Calls GetComponents(Type), which returns every matching component on the collider's own
    /// GameObject only, without looking at children.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetComponents", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"BoxCollider.GetComponents()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [ObsoleteAttribute()]
    public class BoxColliderGetComponentsDo : Obvobex.Elrivik.Runtime.LogicBlock {	
        public Obvobex.Elrivik.Runtime.Variable BoxColliderIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Type), Name="type")]
        public Obvobex.Elrivik.Runtime.Variable typeIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Type), Name="type")]
        public Obvobex.Elrivik.Runtime.Variable typeOut;
        /// <summary>
        /// An array, empty when the GameObject holds no component of the given type.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Component[]), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            var x = BoxColliderIn.Value as UnityEngine.BoxCollider;
            if (x == null)
            {
                errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // A GameObject with a BoxCollider and a MeshCollider asked for typeof(Collider) gives
            // an array of 2 elements, since both derive from Collider.
            result.Value = ((x).GetComponents(((System.Type)(typeIn.Value))));
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Calls CompareTag and branches on its outcome through TRUE and FALSE triggers instead of Exit
    /// and Error.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("CompareTag", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"BoxCollider.CompareTag()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [ObsoleteAttribute()]
    public class BoxColliderCompareTagDo : Obvobex.Elrivik.Runtime.LogicBlock {	
        public Obvobex.Elrivik.Runtime.Variable BoxColliderIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.String), Name="tag")]
        public Obvobex.Elrivik.Runtime.Variable tagIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name="tag")]
        public Obvobex.Elrivik.Runtime.Variable tagOut;
        /// <summary>
        /// Holds the boolean outcome, which In then reads back to choose the trigger.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Boolean), Name="result")]
        public Obvobex.Elrivik.Runtime.Variable result;
        
        public override void OnInitializeDefaultData()
        {
            // Only TRUE and FALSE are registered here; this block has no Error exit and never
            // writes errorMessage.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            // A direct cast rather than as, so a value of another type throws InvalidCastException
            // instead of reaching either trigger.
            var x = (UnityEngine.BoxCollider)(BoxColliderIn.Value);
            
            // Compares the GameObject's tag with the given text; for example, tag "Player" on an
            // object tagged Player stores true.
            result.Value = ((x).CompareTag(((System.String)(tagIn.Value))));
            tagOut.Value = tagIn.Value;
            // Unboxes the value just stored in result to pick the branch, so the branch always
            // agrees with the output port.
            if ((System.Boolean)(result.Value))
            {
                // The true branch uses the no-argument ActivateTrigger, while the false branch
                // names FALSE explicitly.
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }
    /// <summary>
    /// Calls SendMessageUpwards with a method name, an argument and SendMessageOptions. Unity
    /// invokes the named method on scripts of the collider's GameObject and of each ancestor.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"BoxCollider.SendMessageUpwards()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [ObsoleteAttribute()]
    public class BoxColliderSendMessageUpwardsDo : Obvobex.Elrivik.Runtime.LogicBlock {	
        public Obvobex.Elrivik.Runtime.Variable BoxColliderIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.String), Name="methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name="methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        /// <summary>
        /// Typed as System.Object, so any value, including null, can be passed as the message
        /// argument.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Object), Name="value")]
        public Obvobex.Elrivik.Runtime.Variable valueIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Object), Name="value")]
        public Obvobex.Elrivik.Runtime.Variable valueOut;
        /// <summary>
        /// Unboxed to SendMessageOptions in In; a null value makes that unboxing throw
        /// NullReferenceException.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.SendMessageOptions), Name="options")]
        public Obvobex.Elrivik.Runtime.Variable optionsIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name="options")]
        public Obvobex.Elrivik.Runtime.Variable optionsOut;
        /// <summary>
        /// Has no ParameterAttribute; In stores the collider itself here after the message has been
        /// sent.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            // Only the collider is checked; methodName, value and options are passed to Unity as
            // cast.
            var x = BoxColliderIn.Value as UnityEngine.BoxCollider;
            if (x == null)
            {
                errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            (x).SendMessageUpwards(((System.String)(methodNameIn.Value)), ((System.Object)(valueIn.Value)), ((UnityEngine.SendMessageOptions)(optionsIn.Value)));
            // These copies and the result write run only once SendMessageUpwards has returned.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // Stores the collider rather than a return value, because SendMessageUpwards returns
            // void.
            result.Value = x;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Same as BoxColliderSendMessageUpwardsDo without the options port; Unity's two-argument
    /// overload applies its default of SendMessageOptions.RequireReceiver.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"BoxCollider.SendMessageUpwards()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [ObsoleteAttribute()]
    public class BoxColliderSendMessageUpwardsDo1 : Obvobex.Elrivik.Runtime.LogicBlock {	
        public Obvobex.Elrivik.Runtime.Variable BoxColliderIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.String), Name="methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name="methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Object), Name="value")]
        public Obvobex.Elrivik.Runtime.Variable valueIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Object), Name="value")]
        public Obvobex.Elrivik.Runtime.Variable valueOut;
        /// <summary>
        /// Receives the collider after the send, as in the other message blocks.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            // A null or destroyed collider goes to Error, and no message is sent.
            var x = BoxColliderIn.Value as UnityEngine.BoxCollider;
            if (x == null)
            {
                errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            (x).SendMessageUpwards(((System.String)(methodNameIn.Value)), ((System.Object)(valueIn.Value)));
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            // The collider itself stands in for the void return, as in the other message blocks.
            result.Value = x;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// The shortest SendMessageUpwards form, with only a method name; the target method is called
    /// with no argument and Unity's default options.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"BoxCollider.SendMessageUpwards()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [ObsoleteAttribute()]
    public class BoxColliderSendMessageUpwardsDo2 : Obvobex.Elrivik.Runtime.LogicBlock {	
        public Obvobex.Elrivik.Runtime.Variable BoxColliderIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.String), Name="methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name="methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        /// <summary>
        /// Set to the collider after the send, as in the other message blocks.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            var x = BoxColliderIn.Value as UnityEngine.BoxCollider;
            if (x == null)
            {
                errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            (x).SendMessageUpwards(((System.String)(methodNameIn.Value)));
            // Mirrors the method name string, for example "OnHit" in gives "OnHit" out.
            methodNameOut.Value = methodNameIn.Value;
            result.Value = x;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// SendMessageUpwards with a method name and options but no argument port. For example, options
    /// DontRequireReceiver lets the call pass quietly when no ancestor script defines the method.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"BoxCollider.SendMessageUpwards()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [ObsoleteAttribute()]
    public class BoxColliderSendMessageUpwardsDo3 : Obvobex.Elrivik.Runtime.LogicBlock {	
        public Obvobex.Elrivik.Runtime.Variable BoxColliderIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.String), Name="methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name="methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        /// <summary>
        /// Cast to SendMessageOptions in In, so it must hold a boxed value of that enum; a null
        /// value makes the cast throw.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.SendMessageOptions), Name="options")]
        public Obvobex.Elrivik.Runtime.Variable optionsIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name="options")]
        public Obvobex.Elrivik.Runtime.Variable optionsOut;
        public Obvobex.Elrivik.Runtime.Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            // Only the collider is validated; a bad options value surfaces as an exception from
            // the cast, not through the Error trigger.
            var x = BoxColliderIn.Value as UnityEngine.BoxCollider;
            if (x == null)
            {
                errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            (x).SendMessageUpwards(((System.String)(methodNameIn.Value)), ((UnityEngine.SendMessageOptions)(optionsIn.Value)));
            methodNameOut.Value = methodNameIn.Value;
            // The options value is copied through after the send, so it is the same boxed value
            // that was read.
            optionsOut.Value = optionsIn.Value;
            result.Value = x;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Calls SendMessage, which, unlike SendMessageUpwards, invokes the named method only on
    /// scripts of the collider's own GameObject and not on its ancestors.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SendMessage", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"BoxCollider.SendMessage()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [ObsoleteAttribute()]
    public class BoxColliderSendMessageDo : Obvobex.Elrivik.Runtime.LogicBlock {	
        public Obvobex.Elrivik.Runtime.Variable BoxColliderIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.String), Name="methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name="methodName")]
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.Object), Name="value")]
        public Obvobex.Elrivik.Runtime.Variable valueIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Object), Name="value")]
        public Obvobex.Elrivik.Runtime.Variable valueOut;
        /// <summary>
        /// Controls whether Unity reports an error when no script on the GameObject has the named
        /// method.
        /// </summary>
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.SendMessageOptions), Name="options")]
        public Obvobex.Elrivik.Runtime.Variable optionsIn;
        [Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.SendMessageOptions), Name="options")]
        public Obvobex.Elrivik.Runtime.Variable optionsOut;
        /// <summary>
        /// Has no ParameterAttribute; In stores the collider here after SendMessage returns.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
        public void In()
        {
            // Same null and destroyed-collider guard as every Exit/Error block in this file.
            var x = BoxColliderIn.Value as UnityEngine.BoxCollider;
            if (x == null)
            {
                errorMessage.Value = "BoxCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            (x).SendMessage(((System.String)(methodNameIn.Value)), ((System.Object)(valueIn.Value)), ((UnityEngine.SendMessageOptions)(optionsIn.Value)));
            // Copies the three inputs through in the same order the call takes them.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // SendMessage returns void, so the collider is what this block stores as its result.
            result.Value = x;
            // Fires only after all three pass-through outputs and result have been written.
            ActivateTrigger();
        }
    }
}
