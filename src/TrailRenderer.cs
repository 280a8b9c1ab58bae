using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// UnityEngine.TrailRenderer.GetComponentInChildren()
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockAttribute (@"GetComponentInChildren", @"UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
    [VisualLogicBlockDescription(@"TrailRenderer.GetComponentInChildren()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    public class TrailRendererGetComponentInChildrenDo : LogicBlock
    {
        /// <summary>
        /// TrailRenderer Instance
        /// </summary>
        public Variable TrailRendererIn;
        /// <summary>
        /// Error Message
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// t
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
        public Variable tIn;
        /// <summary>
        /// t
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// result
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
        public Variable result;

        /// <summary>
        /// This function is called only once by the editor on block creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            // Every block in this file registers its triggers in this same order, first the normal
            // exit and then the error branch.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      
        [EntryTrigger]
        public void In()
        {
            // The "as" cast yields null both for an unset input and for a value of another type.
            // Either way the block takes the Error path instead of throwing.
            UnityEngine.TrailRenderer componentTrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;

            //Trigger the error output if the TrailRenderer instance is NULL
            if (componentTrailRenderer == null)
            {
                // UnityEngine.Object overloads ==, so a renderer that has been destroyed also
                // compares equal to null and lands here.
                errorMessage.Value = "TrailRenderer Instance is NULL";

                //Activate the nmaed output trigger "Error"
                ActivateTrigger("Error");
                // Returning here leaves every output and the result untouched, so they keep
                // whatever values they held before this run. Only the "Error" trigger fires on
                // this path.
                return;
            }
            // A null input passes this cast unchanged, and the null Type then goes straight into
            // the Unity call.
            System.Type t = (System.Type) tIn.Value;
            // The Unity call runs before the input is copied to its output. If the call throws,
            // neither "t" nor "result" is updated and no trigger fires. When nothing matches,
            // Unity returns null, which is stored as a valid result and still leaves through the
            // normal exit.
            result.Value = componentTrailRenderer.GetComponentInChildren (t );
            // This copies the same input object through to the output so later blocks can reuse it
            // without a second wire.
            tOut.Value = tIn.Value;
                
            
            //Activate the output flow control trigger
            ActivateTrigger();
        }
    }

    /// <summary>
    /// UnityEngine.TrailRenderer.GetComponentsInChildren()
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockAttribute (@"GetComponentsInChildren", @"UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
    [VisualLogicBlockDescription(@"TrailRenderer.GetComponentsInChildren()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    public class TrailRendererGetComponentsInChildrenDo : LogicBlock
    {
        /// <summary>
        /// TrailRenderer Instance
        /// </summary>
        public Variable TrailRendererIn;
        /// <summary>
        /// Error Message
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// t
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
        public Variable tIn;
        /// <summary>
        /// t
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// result
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        /// <summary>
        /// This function is called only once by the editor on block creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      
        [EntryTrigger]
        public void In()
        {
            // The same as-cast rule applies here: a wrong type or a destroyed renderer is treated
            // as missing.
            UnityEngine.TrailRenderer componentTrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;

            //Trigger the error output if the TrailRenderer instance is NULL
            if (componentTrailRenderer == null)
            {
                errorMessage.Value = "TrailRenderer Instance is NULL";

                //Activate the nmaed output trigger "Error"
                ActivateTrigger("Error");
                // When this path is taken, "result" keeps the array from any earlier run.
                return;
            }
            System.Type t = (System.Type) tIn.Value;
            // When nothing matches, Unity returns an empty array rather than null, so "result"
            // holds a zero-length array on that outcome.
            result.Value = componentTrailRenderer.GetComponentsInChildren (t );
            tOut.Value = tIn.Value;
                
            
            //Activate the output flow control trigger
            ActivateTrigger();
        }
    }

    /// <summary>
    /// UnityEngine.TrailRenderer.GetComponentsInChildren()
    /// </summary>
    [VisualLogicBlockAttribute (@"GetComponentsInChildren", @"UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
    [System.Obsolete]
    [VisualLogicBlockDescription(@"TrailRenderer.GetComponentsInChildren()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    public class TrailRendererGetComponentsInChildrenDo1 : LogicBlock
    {
        /// <summary>
        /// TrailRenderer Instance
        /// </summary>
        public Variable TrailRendererIn;
        /// <summary>
        /// Error Message
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// t
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.Type), Name = "t")]
        public Variable tIn;
        /// <summary>
        /// t
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// includeInactive
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.Boolean), Name = "includeInactive")]
        public Variable includeInactiveIn;
        /// <summary>
        /// includeInactive
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.Boolean), Name = "includeInactive")]
        public Variable includeInactiveOut;
        /// <summary>
        /// result
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        /// <summary>
        /// This function is called only once by the editor on block creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      
        [EntryTrigger]
        public void In()
        {
            // The same as-cast rule applies here: a wrong type or a destroyed renderer is treated
            // as missing.
            UnityEngine.TrailRenderer componentTrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;

            //Trigger the error output if the TrailRenderer instance is NULL
            if (componentTrailRenderer == null)
            {
                errorMessage.Value = "TrailRenderer Instance is NULL";

                //Activate the nmaed output trigger "Error"
                ActivateTrigger("Error");
                return;
            }
            System.Type t = (System.Type) tIn.Value;
            // Unboxing to Boolean throws when the input holds null or a value that is not a boxed
            // bool. Unlike the Type cast above, this one fails for an unset input.
            System.Boolean includeInactive = (System.Boolean) includeInactiveIn.Value;
            // includeInactive = true also searches children whose GameObjects are inactive. With
            // false, the call matches the two-argument block above.
            result.Value = componentTrailRenderer.GetComponentsInChildren (t ,includeInactive );
            tOut.Value = tIn.Value;
            // The pass-through outputs are written only after the call succeeds, in the same order
            // as the inputs.
            includeInactiveOut.Value = includeInactiveIn.Value;
                
            
            //Activate the output flow control trigger
            ActivateTrigger();
        }
    }

    /// <summary>
    /// UnityEngine.TrailRenderer.GetComponents()
    /// </summary>
    [VisualLogicBlockDescription(@"TrailRenderer.GetComponents()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [System.Obsolete]
    [VisualLogicBlockAttribute (@"GetComponents", @"UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
    public class TrailRendererGetComponentsDo : LogicBlock
    {
        /// <summary>
        /// TrailRenderer Instance
        /// </summary>
        public Variable TrailRendererIn;
        /// <summary>
        /// Error Message
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// type
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.Type), Name = "type")]
        public Variable typeIn;
        /// <summary>
        /// type
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
        public Variable typeOut;
        /// <summary>
        /// result
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
        public Variable result;

        /// <summary>
        /// This function is called only once by the editor on block creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      
        [EntryTrigger]
        public void In()
        {
            // The same as-cast rule applies here: a wrong type or a destroyed renderer is treated
            // as missing.
            UnityEngine.TrailRenderer componentTrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;

            //Trigger the error output if the TrailRenderer instance is NULL
            if (componentTrailRenderer == null)
            {
                errorMessage.Value = "TrailRenderer Instance is NULL";

                //Activate the nmaed output trigger "Error"
                ActivateTrigger("Error");
                return;
            }
            System.Type type = (System.Type) typeIn.Value;
            // This searches only the renderer's own GameObject, not its children. When nothing
            // matches, the result is an empty array.
            result.Value = componentTrailRenderer.GetComponents (type );
            // This copies the input Type through after the call. It is not written if the call
            // throws.
            typeOut.Value = typeIn.Value;
                
            
            //Activate the output flow control trigger
            ActivateTrigger();
        }
    }

    /// <summary>
    /// UnityEngine.TrailRenderer.CompareTag()
    /// </summary>
    [VisualLogicBlockDescription(@"TrailRenderer.CompareTag()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [VisualLogicBlockAttribute (@"CompareTag", @"UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
    [System.Obsolete]
    public class TrailRendererCompareTagDo : LogicBlock
    {
        /// <summary>
        /// TrailRenderer Instance
        /// </summary>
        public Variable TrailRendererIn;
        /// <summary>
        /// Error Message
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// tag
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.String), Name = "tag")]
        public Variable tagIn;
        /// <summary>
        /// tag
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.String), Name = "tag")]
        public Variable tagOut;
        /// <summary>
        /// result
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.Boolean), Name = "result")]
        public Variable result;

        /// <summary>
        /// This function is called only once by the editor on block creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            // This block registers "TRUE" and "FALSE" rather than "Exit" and "Error", so it has no
            // error branch or message.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
      
        [EntryTrigger]
        public void In()
        {
            // The tag is read before the instance, so a bad tag input fails before the renderer is
            // touched.
            System.String tag = (System.String) tagIn.Value;

            // This is a direct cast, not "as". A value of another type throws here instead of
            // routing to a trigger.
            UnityEngine.TrailRenderer componentTrailRenderer = (UnityEngine.TrailRenderer) TrailRendererIn.Value;

            // The boolean is stored in "result" before branching, so downstream blocks can read
            // the outcome on either path.
            result.Value = componentTrailRenderer.CompareTag (tag);
            // The tag is passed through to the output on both the true and the false outcome.
            tagOut.Value = tagIn.Value;
                
            //Activate the output flow control trigger
            if ((bool) result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }

    /// <summary>
    /// UnityEngine.TrailRenderer.SendMessageUpwards()
    /// </summary>
    [VisualLogicBlockDescription(@"TrailRenderer.SendMessageUpwards()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [System.Obsolete]
    [VisualLogicBlockAttribute (@"SendMessageUpwards", @"UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
    public class TrailRendererSendMessageUpwardsDo : LogicBlock
    {
        /// <summary>
        /// TrailRenderer Instance
        /// </summary>
        public Variable TrailRendererIn;
        /// <summary>
        /// Error Message
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// methodName
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        /// <summary>
        /// methodName
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// value
        /// </summary>
        [Parameter(VariableType.Input,  typeof(System.Object), Name = "value")]
        public Variable valueIn;
        /// <summary>
        /// value
        /// </summary>
        [Parameter(VariableType.Output,  typeof(System.Object), Name = "value")]
        public Variable valueOut;
        /// <summary>
        /// options
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        /// <summary>
        /// options
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// result
        /// </summary>
        public Variable result;

        /// <summary>
        /// This function is called only once by the editor on block creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      
        [EntryTrigger]
        public void In()
        {
            // The same as-cast rule applies here: a wrong type or a destroyed renderer is treated
            // as missing.
            UnityEngine.TrailRenderer componentTrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;

            //Trigger the error output if the TrailRenderer instance is NULL
            if (componentTrailRenderer == null)
            {
                errorMessage.Value = "TrailRenderer Instance is NULL";

                //Activate the nmaed output trigger "Error"
                ActivateTrigger("Error");
                return;
            }
            // A null method name passes this cast. Only the Unity call can reject it.
            System.String methodName = (System.String) methodNameIn.Value;
            System.Object value = (System.Object) valueIn.Value;
            // Unboxing to the enum throws if the options input holds null.
            UnityEngine.SendMessageOptions options = (UnityEngine.SendMessageOptions) optionsIn.Value;
            // The message goes to this GameObject and then each of its ancestors. The options
            // decide whether a missing receiver is reported.
            componentTrailRenderer.SendMessageUpwards (methodName ,value ,options );
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // "result" has no Parameter attribute, so it is not listed as an output. It is set to
            // the renderer itself after the send.
            result.Value = componentTrailRenderer;
                
            
            //Activate the output flow control trigger
            ActivateTrigger();
        }
    }

    /// <summary>
    /// UnityEngine.TrailRenderer.SendMessageUpwards()
    /// </summary>
    [VisualLogicBlockDescription(@"TrailRenderer.SendMessageUpwards()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [VisualLogicBlockAttribute (@"SendMessageUpwards", @"UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
    [System.Obsolete]
    public class TrailRendererSendMessageUpwardsDo1 : LogicBlock
    {
        /// <summary>
        /// TrailRenderer Instance
        /// </summary>
        public Variable TrailRendererIn;
        /// <summary>
        /// Error Message
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// methodName
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        /// <summary>
        /// methodName
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// value
        /// </summary>
        [Parameter(VariableType.Input,  typeof(System.Object), Name = "value")]
        public Variable valueIn;
        /// <summary>
        /// value
        /// </summary>
        [Parameter(VariableType.Output,  typeof(System.Object), Name = "value")]
        public Variable valueOut;
        /// <summary>
        /// result
        /// </summary>
        public Variable result;

        /// <summary>
        /// This function is called only once by the editor on block creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      
        [EntryTrigger]
        public void In()
        {
            // The same as-cast rule applies here: a wrong type or a destroyed renderer is treated
            // as missing.
            UnityEngine.TrailRenderer componentTrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;

            //Trigger the error output if the TrailRenderer instance is NULL
            if (componentTrailRenderer == null)
            {
                errorMessage.Value = "TrailRenderer Instance is NULL";

                //Activate the nmaed output trigger "Error"
                ActivateTrigger("Error");
                return;
            }
            System.String methodName = (System.String) methodNameIn.Value;
            System.Object value = (System.Object) valueIn.Value;
            // Without an options argument, Unity uses its default for this overload, which
            // requires at least one receiver.
            componentTrailRenderer.SendMessageUpwards (methodName ,value );
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            // As in the other send blocks, "result" is set to the renderer itself, not to any
            // value returned by the call.
            result.Value = componentTrailRenderer;
                
            
            //Activate the output flow control trigger
            ActivateTrigger();
        }
    }

    /// <summary>
    /// UnityEngine.TrailRenderer.SendMessageUpwards()
    /// </summary>
    [VisualLogicBlockDescription(@"TrailRenderer.SendMessageUpwards()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [VisualLogicBlockAttribute (@"SendMessageUpwards", @"UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
    [System.Obsolete]
    public class TrailRendererSendMessageUpwardsDo2 : LogicBlock
    {
        /// <summary>
        /// TrailRenderer Instance
        /// </summary>
        public Variable TrailRendererIn;
        /// <summary>
        /// Error Message
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// methodName
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        /// <summary>
        /// methodName
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// result
        /// </summary>
        public Variable result;

        /// <summary>
        /// This function is called only once by the editor on block creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      
        [EntryTrigger]
        public void In()
        {
            // The same as-cast rule applies here: a wrong type or a destroyed renderer is treated
            // as missing.
            UnityEngine.TrailRenderer componentTrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;

            //Trigger the error output if the TrailRenderer instance is NULL
            if (componentTrailRenderer == null)
            {
                errorMessage.Value = "TrailRenderer Instance is NULL";

                //Activate the nmaed output trigger "Error"
                ActivateTrigger("Error");
                return;
            }
            System.String methodName = (System.String) methodNameIn.Value;
            // This sends the message with no argument and Unity's default options.
            componentTrailRenderer.SendMessageUpwards (methodName );
            methodNameOut.Value = methodNameIn.Value;
            // "result" is set to the renderer itself, which the send call leaves unchanged.
            result.Value = componentTrailRenderer;
                
            
            //Activate the output flow control trigger
            ActivateTrigger();
        }
    }

    /// <summary>
    /// UnityEngine.TrailRenderer.SendMessageUpwards()
    /// </summary>
    [VisualLogicBlockDescription(@"TrailRenderer.SendMessageUpwards()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [System.Obsolete]
    [VisualLogicBlockAttribute (@"SendMessageUpwards", @"UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
    public class TrailRendererSendMessageUpwardsDo3 : LogicBlock
    {
        /// <summary>
        /// TrailRenderer Instance
        /// </summary>
        public Variable TrailRendererIn;
        /// <summary>
        /// Error Message
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// methodName
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        /// <summary>
        /// methodName
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// options
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        /// <summary>
        /// options
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// result
        /// </summary>
        public Variable result;

        /// <summary>
        /// This function is called only once by the editor on block creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      
        [EntryTrigger]
        public void In()
        {
            // The same as-cast rule applies here: a wrong type or a destroyed renderer is treated
            // as missing.
            UnityEngine.TrailRenderer componentTrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;

            //Trigger the error output if the TrailRenderer instance is NULL
            if (componentTrailRenderer == null)
            {
                errorMessage.Value = "TrailRenderer Instance is NULL";

                //Activate the nmaed output trigger "Error"
                ActivateTrigger("Error");
                return;
            }
            System.String methodName = (System.String) methodNameIn.Value;
            // Unboxing to the enum throws if the options input holds null. In that case the send
            // never happens.
            UnityEngine.SendMessageOptions options = (UnityEngine.SendMessageOptions) optionsIn.Value;
            // This overload passes no value, so receivers must accept either no parameter or an
            // optional one.
            componentTrailRenderer.SendMessageUpwards (methodName ,options );
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            // "result" is set to the renderer itself after the send.
            result.Value = componentTrailRenderer;
                
            
            //Activate the output flow control trigger
            ActivateTrigger();
        }
    }

    /// <summary>
    /// UnityEngine.TrailRenderer.SendMessage()
    /// </summary>
    [VisualLogicBlockDescription(@"TrailRenderer.SendMessage()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [VisualLogicBlockAttribute (@"SendMessage", @"UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
    [System.Obsolete]
    public class TrailRendererSendMessageDo : LogicBlock
    {
        /// <summary>
        /// TrailRenderer Instance
        /// </summary>
        public Variable TrailRendererIn;
        /// <summary>
        /// Error Message
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// methodName
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        /// <summary>
        /// methodName
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// value
        /// </summary>
        [Parameter(VariableType.Input,  typeof(System.Object), Name = "value")]
        public Variable valueIn;
        /// <summary>
        /// value
        /// </summary>
        [Parameter(VariableType.Output,  typeof(System.Object), Name = "value")]
        public Variable valueOut;
        /// <summary>
        /// options
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        /// <summary>
        /// options
        /// </summary>
        [Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// result
        /// </summary>
        public Variable result;

        /// <summary>
        /// This function is called only once by the editor on block creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      
        [EntryTrigger]
        public void In()
        {
            // The same as-cast rule applies here: a wrong type or a destroyed renderer is treated
            // as missing.
            UnityEngine.TrailRenderer componentTrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;

            //Trigger the error output if the TrailRenderer instance is NULL
            if (componentTrailRenderer == null)
            {
                errorMessage.Value = "TrailRenderer Instance is NULL";

                //Activate the nmaed output trigger "Error"
                ActivateTrigger("Error");
                return;
            }
            System.String methodName = (System.String) methodNameIn.Value;
            System.Object value = (System.Object) valueIn.Value;
            // Unboxing to the enum throws if the options input holds null.
            UnityEngine.SendMessageOptions options = (UnityEngine.SendMessageOptions) optionsIn.Value;
            // Unlike SendMessageUpwards, this reaches only the components on this renderer's own
            // GameObject.
            componentTrailRenderer.SendMessage (methodName ,value ,options );
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // "result" is set to the renderer itself after the send.
            result.Value = componentTrailRenderer;
                
            
            //Activate the output flow control trigger
            ActivateTrigger();
        }
    }

    /// <summary>
    /// UnityEngine.TrailRenderer.SendMessage()
    /// </summary>
    [VisualLogicBlockDescription(@"TrailRenderer.SendMessage()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [VisualLogicBlockAttribute (@"SendMessage", @"UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
    [System.Obsolete]
    public class TrailRendererSendMessageDo1 : LogicBlock
    {
        /// <summary>
        /// TrailRenderer Instance
        /// </summary>
        public Variable TrailRendererIn;
        /// <summary>
        /// Error Message
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// methodName
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.String), Name = "methodName")]
        public Variable methodNameIn;
        /// <summary>
        /// methodName
        /// </summary>
        [Parameter(VariableType.Output, typeof(System.String), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// value
        /// </summary>
        [Parameter(VariableType.Input,  typeof(System.Object), Name = "value")]
        public Variable valueIn;
        /// <summary>
        /// value
        /// </summary>
        [Parameter(VariableType.Output,  typeof(System.Object), Name = "value")]
        public Variable valueOut;
        /// <summary>
        /// result
        /// </summary>
        public Variable result;

        /// <summary>
        /// This function is called only once by the editor on block creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      
        [EntryTrigger]
        public void In()
        {
            // The same as-cast rule applies here: a wrong type or a destroyed renderer is treated
            // as missing.
            UnityEngine.TrailRenderer componentTrailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;

            //Trigger the error output if the TrailRenderer instance is NULL
            if (componentTrailRenderer == null)
            {
                errorMessage.Value = "TrailRenderer Instance is NULL";

                //Activate the nmaed output trigger "Error"
                ActivateTrigger("Error");
                return;
            }
            System.String methodName = (System.String) methodNameIn.Value;
            System.Object value = (System.Object) valueIn.Value;
            // This reaches only this GameObject's components, using Unity's default options for
            // the overload.
            componentTrailRenderer.SendMessage (methodName ,value );
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            // "result" is set to the renderer itself after the send.
            result.Value = componentTrailRenderer;
                
            
            //Activate the output flow control trigger
            ActivateTrigger();
        }
    }
}
