/*
 * Wraps CharacterController methods, including those it inherits from Component, as visual logic
 * blocks, with one class per overload. Each block does its work when its In entry trigger fires:
 * it reads its Variable inputs, makes a single Unity call, copies its argument inputs to matching
 * outputs so later blocks can read them, and then fires one output trigger. The Raycast and
 * CompareTag blocks route on the Boolean result through TRUE and FALSE triggers. The other blocks
 * register Exit and Error, and take the Error route with a message when the instance input is not
 * a live CharacterController. Each block writes its output values before its trigger fires, so
 * blocks wired after it read the new values.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Block for Collider.Raycast as reached through a CharacterController. The ray is tested
    /// against this controller's own collider only, not against the rest of the scene, and whether
    /// it hits decides which of the two output triggers fires.
    /// </summary>
    [VisualLogicBlock("Raycast", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Do"),
    VisualLogicBlockDescription(
    @"CharacterController.Raycast()" + "\r\n" + 
    "\r\n" + 
    "Input parameters:" + "\r\n" +
    " - CharacterController Instance (CharacterController)" + "\r\n" +
    " - ray (Ray)" + "\r\n" +
    " - distance (Single)" + "\r\n" +
    "\r\n" + 
    "Output parameters:" + "\r\n" +
    " - ray (Ray)" + "\r\n" +
    " - hitInfo (RaycastHit)" + "\r\n" +
    " - distance (Single)" + "\r\n" +
    " - result (Boolean)" + "\r\n"
    )]
    public class CharacterControllerRaycastDo : LogicBlock
    {
        /// <summary>
        /// Holds the controller whose collider is tested. In reads it with a direct cast rather
        /// than an as-check, so it must hold a CharacterController when the entry trigger fires.
        /// </summary>
        public Variable CharacterControllerIn;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Must hold a boxed UnityEngine.Ray, because In unboxes it with a Ray cast. rayOut
        /// receives the same value back after the call.
        /// </summary>
        public Variable rayIn;
        public Variable rayOut;
        /// <summary>
        /// Receives the RaycastHit filled in by the call; read it on the TRUE route, where the call
        /// reported a hit.
        /// </summary>
        public Variable hitInfoOut;
        /// <summary>
        /// Must box a float exactly, because unboxing with a float cast throws for any other boxed
        /// type. For example, 10.0 stored as a double fails even though its value fits.
        /// </summary>
        public Variable distanceIn;
        public Variable distanceOut;
        /// <summary>
        /// Gets the Boolean return of Raycast, and In reads it back to choose the route.
        /// </summary>
        [Parameter(VariableType.Out, typeof(Boolean), Name = "result")]
        public Variable result;

        /// <summary>
        /// Registers the two routes In chooses between. FALSE is fired by name when nothing is hit,
        /// and a hit takes the parameterless ActivateTrigger call.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.CharacterController characterControllerInInstance = (CharacterController)CharacterControllerIn.Value;

            // Left unassigned here because Raycast assigns it through its out parameter before
            // returning.
            RaycastHit raycastHitInfo;
            // Casts only against this controller's collider, up to distance along the ray. For
            // example, a downward ray from (0,5,0) with distance 3 cannot reach a collider whose
            // top is at y=1, which is 4 units away, so result is false.
            result.Value = characterControllerInInstance.Raycast((Ray)rayIn.Value, out raycastHitInfo, (float)distanceIn.Value);
            // The echo outputs are written after the call, so a cast that throws above leaves them
            // holding their earlier values.
            rayOut.Value = rayIn.Value;
            hitInfoOut.Value = raycastHitInfo;
            distanceOut.Value = distanceIn.Value;
            // Unboxes the bool just stored in result to pick between the two triggers.
            if ((bool)result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }

        /// <summary>
        /// Block for Component.GetComponent(Type) reached through the controller. It searches only
        /// the GameObject the controller sits on and is marked obsolete.
        /// </summary>
        [VisualLogicBlock("GetComponent", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Do"),
VisualLogicBlockDescription(
@"CharacterController.GetComponent()" + "\r\n" + 
"\r\n" + 
"Input parameters:" + "\r\n" +
" - CharacterController Instance (CharacterController)" + "\r\n" +
" - type (Type)" + "\r\n" +
"\r\n" + 
"Output parameters:" + "\r\n" +
" - type (Type)" + "\r\n" +
" - result (Component)" + "\r\n"
)]
        [ObsoleteAttribute]
        public class CharacterControllerGetComponentDo : LogicBlock
    {
        /// <summary>
        /// Read with an as-cast in In, so a null value, a value of another type and a destroyed
        /// controller all end on the Error route instead of throwing.
        /// </summary>
        public Variable CharacterControllerIn;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof (Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof (Type), Name = "type")]
        public Variable typeOut;
            [Parameter(VariableType.Out, typeof (Component), Name = "result")]
        public Variable result;

            public override void OnInitializeDefaultData()
        {
            // Registers the success and failure routes. In fires Error by name and leaves through
            // the parameterless call otherwise.
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

            [EntryTrigger]
            public void In()
            {
                // The as-cast yields null for an empty input or a value of another type, and
                // Unity's overloaded == also reports a destroyed controller as null, so all three
                // cases take the branch below.
                var characterControllerInInstance = CharacterControllerIn.Value as CharacterController;
                if (characterControllerInInstance == null)
                {
                    // Only the message is written on this route; result and the type output keep
                    // whatever they held from an earlier run.
                    errorMessage.Value = "CharacterController Instance is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                // Returns null when no component of the requested type is on that GameObject. That
                // case still leaves through the normal exit, so later blocks must test result
                // themselves.
                result.Value = characterControllerInInstance.GetComponent ((Type)typeIn.Value);
                typeOut.Value = typeIn.Value ;
                // The success route; Error is reached only through the named call above.
                ActivateTrigger();
            }
        }

        /// <summary>
        /// String overload of GetComponent, which looks the component up by its type name on the
        /// controller's own GameObject. A name that matches no component yields null rather than an
        /// error.
        /// </summary>
        [VisualLogicBlock("GetComponent", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Do"),
VisualLogicBlockDescription(
@"CharacterController.GetComponent()" + "\r\n" + 
"\r\n" + 
"Input parameters:" + "\r\n" +
" - CharacterController Instance (CharacterController)" + "\r\n" +
" - type (String)" + "\r\n" +
"\r\n" + 
"Output parameters:" + "\r\n" +
" - type (String)" + "\r\n" +
" - result (Component)" + "\r\n"
)]
        [ObsoleteAttribute]
        public class CharacterControllerGetComponentDo1 : LogicBlock
    {
        public Variable CharacterControllerIn;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// The type name as a string, for example "Rigidbody". The reference cast in In accepts
        /// null without throwing.
        /// </summary>
        [Parameter(VariableType.In, typeof (string), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof (string), Name = "type")]
        public Variable typeOut;
            [Parameter(VariableType.Out, typeof (Component), Name = "result")]
        public Variable result;

            public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

            [EntryTrigger]
            public void In()
            {
                // Same null, type and destroyed-object check as the other Exit/Error blocks, made
                // before any lookup.
                var characterControllerInInstance = CharacterControllerIn.Value as CharacterController;
                if (characterControllerInInstance == null)
                {
                    errorMessage.Value = "CharacterController Instance is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                // Unlike the Type overload, a typo in the name is not caught when the graph is
                // built; it only shows up as a null result here.
                result.Value = characterControllerInInstance.GetComponent ((string)typeIn.Value);
                typeOut.Value = typeIn.Value ;
                ActivateTrigger();
            }
        }

        /// <summary>
        /// Block for GetComponentInChildren(Type). It searches the controller's own GameObject and
        /// then its children, and returns the first match. This overload skips inactive children.
        /// </summary>
        [VisualLogicBlock("GetComponentInChildren", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Do"),
VisualLogicBlockDescription(
@"CharacterController.GetComponentInChildren()" + "\r\n" + 
"\r\n" + 
"Input parameters:" + "\r\n" +
" - CharacterController Instance (CharacterController)" + "\r\n" +
" - t (Type)" + "\r\n" +
"\r\n" + 
"Output parameters:" + "\r\n" +
" - t (Type)" + "\r\n" +
" - result (Component)" + "\r\n"
)]
        [ObsoleteAttribute]
        public class CharacterControllerGetComponentInChildrenDo : LogicBlock
    {
        public Variable CharacterControllerIn;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// A System.Type, cast with a reference cast, so it must hold a Type object rather than a
        /// type name.
        /// </summary>
        [Parameter(VariableType.In, typeof (Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof (Type), Name = "t")]
        public Variable tOut;
            [Parameter(VariableType.Out, typeof (Component), Name = "result")]
        public Variable result;

            public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

            [EntryTrigger]
            public void In()
            {
                var characterControllerInInstance = CharacterControllerIn.Value as CharacterController;
                if (characterControllerInInstance == null)
                {
                    errorMessage.Value = "CharacterController Instance is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                // Returns the controller's own component first if it matches. For example, asking
                // for Collider returns the CharacterController itself, since it derives from
                // Collider.
                result.Value = characterControllerInInstance.GetComponentInChildren ((Type)tIn.Value);
                tOut.Value = tIn.Value ;
                ActivateTrigger();
            }
        }

        /// <summary>
        /// Block for GetComponentsInChildren(Type). It collects every match on the controller's
        /// GameObject and its active descendants into one array.
        /// </summary>
        [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Do"),
VisualLogicBlockDescription(
@"CharacterController.GetComponentsInChildren()" + "\r\n" + 
"\r\n" + 
"Input parameters:" + "\r\n" +
" - CharacterController Instance (CharacterController)" + "\r\n" +
" - t (Type)" + "\r\n" +
"\r\n" + 
"Output parameters:" + "\r\n" +
" - t (Type)" + "\r\n" +
" - result (Component[])" + "\r\n"
)]
        [ObsoleteAttribute]
        public class CharacterControllerGetComponentsInChildrenDo : LogicBlock
    {
        public Variable CharacterControllerIn;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof (Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof (Type), Name = "t")]
        public Variable tOut;
            /// <summary>
            /// Gets an array that includes the controller's own GameObject, not only its children.
            /// </summary>
            [Parameter(VariableType.Out, typeof (Component[]), Name = "result")]
        public Variable result;

            public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

            [EntryTrigger]
            public void In()
            {
                var characterControllerInInstance = CharacterControllerIn.Value as CharacterController;
                if (characterControllerInInstance == null)
                {
                    errorMessage.Value = "CharacterController Instance is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                // With no matches, Unity returns an empty array, and the block still leaves
                // through the normal exit.
                result.Value = characterControllerInInstance.GetComponentsInChildren ((Type)tIn.Value);
                tOut.Value = tIn.Value ;
                ActivateTrigger();
            }
        }

        /// <summary>
        /// Same search as the block above, but with the includeInactive flag. When the flag is
        /// true, components on inactive children are also collected; for example, a disabled child
        /// holding a matching component appears only then.
        /// </summary>
        [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Do"),
VisualLogicBlockDescription(
@"CharacterController.GetComponentsInChildren()" + "\r\n" + 
"\r\n" + 
"Input parameters:" + "\r\n" +
" - CharacterController Instance (CharacterController)" + "\r\n" +
" - t (Type)" + "\r\n" +
" - includeInactive (Boolean)" + "\r\n" +
"\r\n" + 
"Output parameters:" + "\r\n" +
" - t (Type)" + "\r\n" +
" - includeInactive (Boolean)" + "\r\n" +
" - result (Component[])" + "\r\n"
)]
        [ObsoleteAttribute]
        public class CharacterControllerGetComponentsInChildrenDo1 : LogicBlock
    {
        public Variable CharacterControllerIn;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof (Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof (Type), Name = "t")]
        public Variable tOut;
        /// <summary>
        /// Unboxed with a bool cast in In, so it must hold a boxed Boolean; a null value throws
        /// when unboxed.
        /// </summary>
        [Parameter(VariableType.In, typeof (Boolean), Name = "includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.Out, typeof (Boolean), Name = "includeInactive")]
        public Variable includeInactiveOut;
            [Parameter(VariableType.Out, typeof (Component[]), Name = "result")]
        public Variable result;

            public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

            [EntryTrigger]
            public void In()
            {
                var characterControllerInInstance = CharacterControllerIn.Value as CharacterController;
                if (characterControllerInInstance == null)
                {
                    errorMessage.Value = "CharacterController Instance is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                // Both casts happen before the call, so a wrong input type throws before result is
                // touched.
                result.Value = characterControllerInInstance.GetComponentsInChildren ((Type)tIn.Value, (bool)includeInactiveIn.Value);
                tOut.Value = tIn.Value ;
                // Echoes the flag so later blocks can see which mode produced result.
                includeInactiveOut.Value = includeInactiveIn.Value ;
                ActivateTrigger();
            }
        }

        /// <summary>
        /// Block for GetComponents(Type) on the controller's own GameObject, without children. For
        /// example, a GameObject with a CharacterController and a BoxCollider gives a two-element
        /// array when asked for Collider.
        /// </summary>
        [VisualLogicBlock("GetComponents", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Do"),
VisualLogicBlockDescription(
@"CharacterController.GetComponents()" + "\r\n" + 
"\r\n" + 
"Input parameters:" + "\r\n" +
" - CharacterController Instance (CharacterController)" + "\r\n" +
" - type (Type)" + "\r\n" +
"\r\n" + 
"Output parameters:" + "\r\n" +
" - type (Type)" + "\r\n" +
" - result (Component[])" + "\r\n"
)]
        [ObsoleteAttribute]
        public class CharacterControllerGetComponentsDo : LogicBlock
    {
        public Variable CharacterControllerIn;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof (Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof (Type), Name = "type")]
        public Variable typeOut;
            /// <summary>
            /// Gets a Component array, which is empty when nothing of the type is attached.
            /// </summary>
            [Parameter(VariableType.Out, typeof (Component[]), Name = "result")]
        public Variable result;

            public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

            [EntryTrigger]
            public void In()
            {
                var characterControllerInInstance = CharacterControllerIn.Value as CharacterController;
                if (characterControllerInInstance == null)
                {
                    errorMessage.Value = "CharacterController Instance is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                // Searches the same GameObject only, which is the difference from the InChildren
                // blocks above.
                result.Value = characterControllerInInstance.GetComponents ((Type)typeIn.Value);
                typeOut.Value = typeIn.Value ;
                ActivateTrigger();
            }
        }

        /// <summary>
        /// Block for CompareTag. It routes on whether the controller's GameObject carries the given
        /// tag, using the same TRUE and FALSE scheme as the Raycast block.
        /// </summary>
        [VisualLogicBlock("CompareTag", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Do"),
VisualLogicBlockDescription(
@"CharacterController.CompareTag()" + "\r\n" + 
"\r\n" + 
"Input parameters:" + "\r\n" +
" - CharacterController Instance (CharacterController)" + "\r\n" +
" - tag (String)" + "\r\n" +
"\r\n" + 
"Output parameters:" + "\r\n" +
" - tag (String)" + "\r\n" +
" - result (Boolean)" + "\r\n"
)]
        [ObsoleteAttribute]
        public class CharacterControllerCompareTagDo : LogicBlock
    {
        public Variable CharacterControllerIn;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof (string), Name = "tag")]
        public Variable tagIn;
        [Parameter(VariableType.Out, typeof (string), Name = "tag")]
        public Variable tagOut;
        [Parameter(VariableType.Out, typeof(Boolean), Name = "result")]
        public Variable result;

        /// <summary>
        /// Registers the two result routes; this block registers no Error route.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Direct cast of the instance input, so it must hold a live CharacterController when
            // the entry trigger fires.
            UnityEngine.CharacterController characterControllerInInstance = (CharacterController)CharacterControllerIn.Value;

            // Compares the GameObject's tag with the input string, for example a tag "Player"
            // against the input "Player" gives true.
            result.Value = characterControllerInInstance.CompareTag((string)tagIn.Value);
            tagOut.Value = tagIn.Value ;
            // The FALSE trigger is named; a match takes the parameterless call.
            if ((bool)result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }

        /// <summary>
        /// Block for SendMessageUpwards with value and options. It calls the method named
        /// methodName on each MonoBehaviour of the controller's GameObject and then of each
        /// ancestor in turn, passing value.
        /// </summary>
        [VisualLogicBlock("SendMessageUpwards", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Do"),
VisualLogicBlockDescription(
@"CharacterController.SendMessageUpwards()" + "\r\n" + 
"\r\n" + 
"Input parameters:" + "\r\n" +
" - CharacterController Instance (CharacterController)" + "\r\n" +
" - methodName (String)" + "\r\n" +
" - value (Object)" + "\r\n" +
" - options (SendMessageOptions)" + "\r\n" +
"\r\n" + 
"Output parameters:" + "\r\n" +
" - methodName (String)" + "\r\n" +
" - value (System.Object)" + "\r\n" +
" - options (SendMessageOptions)" + "\r\n"
)]
        [ObsoleteAttribute]
        public class CharacterControllerSendMessageUpwardsDo : LogicBlock
    {
        public Variable CharacterControllerIn;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof (string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof (string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Passed to Unity as object without a cast, so any boxed value or null reaches the
        /// receiving method's parameter.
        /// </summary>
        [Parameter(VariableType.In, typeof (object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Out, typeof (object), Name = "value")]
        public Variable valueOut;
        /// <summary>
        /// Unboxed to SendMessageOptions in In; RequireReceiver makes Unity log an error when no
        /// receiver defines the method, and DontRequireReceiver stays silent.
        /// </summary>
        [Parameter(VariableType.In, typeof (SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof (SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        /// <summary>
        /// Has no Parameter attribute. In sets it to the controller instance after the send,
        /// because the Unity call returns nothing.
        /// </summary>
        public Variable result;

            public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

            [EntryTrigger]
            public void In()
            {
                // The instance check comes first, so a missing controller sends no message at all.
                var characterControllerInInstance = CharacterControllerIn.Value as CharacterController;
                if (characterControllerInInstance == null)
                {
                    errorMessage.Value = "CharacterController Instance is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                // Receivers run during this call, so they have finished before the echo outputs
                // below are written and before the exit trigger fires.
                characterControllerInInstance.SendMessageUpwards ((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
                methodNameOut.Value = methodNameIn.Value ;
                valueOut.Value = valueIn.Value ;
                optionsOut.Value = optionsIn.Value ;
                // Stores the controller itself, the only value this block has to offer as a
                // result.
                result.Value = characterControllerInInstance;
                ActivateTrigger();
            }
        }

        /// <summary>
        /// SendMessageUpwards overload with a value but no options argument, so Unity's default of
        /// RequireReceiver applies, and a name that no receiver implements is logged as an error.
        /// </summary>
        [VisualLogicBlock("SendMessageUpwards", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Do"),
VisualLogicBlockDescription(
@"CharacterController.SendMessageUpwards()" + "\r\n" + 
"\r\n" + 
"Input parameters:" + "\r\n" +
" - CharacterController Instance (CharacterController)" + "\r\n" +
" - methodName (String)" + "\r\n" +
" - value (Object)" + "\r\n" +
"\r\n" + 
"Output parameters:" + "\r\n" +
" - methodName (String)" + "\r\n" +
" - value (System.Object)" + "\r\n"
)]
        [ObsoleteAttribute]
        public class CharacterControllerSendMessageUpwardsDo1 : LogicBlock
    {
        public Variable CharacterControllerIn;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof (string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof (string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof (object), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Out, typeof (object), Name = "value")]
        public Variable valueOut;
        public Variable result;

            public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

            [EntryTrigger]
            public void In()
            {
                var characterControllerInInstance = CharacterControllerIn.Value as CharacterController;
                if (characterControllerInInstance == null)
                {
                    errorMessage.Value = "CharacterController Instance is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                // Same upward send as the options block, with Unity choosing the receiver
                // requirement.
                characterControllerInInstance.SendMessageUpwards ((string)methodNameIn.Value, valueIn.Value);
                methodNameOut.Value = methodNameIn.Value ;
                valueOut.Value = valueIn.Value ;
                // As in the other SendMessageUpwards blocks, result gets the controller instance
                // rather than a return value.
                result.Value = characterControllerInInstance;
                ActivateTrigger();
            }
        }

        /// <summary>
        /// Overload taking only methodName. It sends no value and uses Unity's default options.
        /// </summary>
        [VisualLogicBlock("SendMessageUpwards", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Do"),
VisualLogicBlockDescription(
@"CharacterController.SendMessageUpwards()" + "\r\n" + 
"\r\n" + 
"Input parameters:" + "\r\n" +
" - CharacterController Instance (CharacterController)" + "\r\n" +
" - methodName (String)" + "\r\n" +
"\r\n" + 
"Output parameters:" + "\r\n" +
" - methodName (String)" + "\r\n"
)]
        [ObsoleteAttribute]
        public class CharacterControllerSendMessageUpwardsDo2 : LogicBlock
    {
        public Variable CharacterControllerIn;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof (string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof (string), Name = "methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// Set to the controller instance by In; it carries no Parameter attribute.
        /// </summary>
        public Variable result;

            public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

            [EntryTrigger]
            public void In()
            {
                var characterControllerInInstance = CharacterControllerIn.Value as CharacterController;
                if (characterControllerInInstance == null)
                {
                    errorMessage.Value = "CharacterController Instance is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                // Calls methodName on each MonoBehaviour from this GameObject up through its
                // ancestors, with no argument.
                characterControllerInInstance.SendMessageUpwards ((string)methodNameIn.Value);
                methodNameOut.Value = methodNameIn.Value ;
                result.Value = characterControllerInInstance;
                ActivateTrigger();
            }
        }

        /// <summary>
        /// Overload with methodName and options but no value. For example, DontRequireReceiver lets
        /// the block exit quietly when nothing up the hierarchy defines methodName.
        /// </summary>
        [VisualLogicBlock("SendMessageUpwards", "UnityEngine/CharacterController", ParentName = "[Inherited] CharacterController Do"),
VisualLogicBlockDescription(
@"CharacterController.SendMessageUpwards()" + "\r\n" + 
"\r\n" + 
"Input parameters:" + "\r\n" +
" - CharacterController Instance (CharacterController)" + "\r\n" +
" - methodName (String)" + "\r\n" +
" - options (SendMessageOptions)" + "\r\n" +
"\r\n" + 
"Output parameters:" + "\r\n" +
" - methodName (String)" + "\r\n" +
" - options (SendMessageOptions)" + "\r\n"
)]
        [ObsoleteAttribute]
        public class CharacterControllerSendMessageUpwardsDo3 : LogicBlock
    {
        public Variable CharacterControllerIn;
        [Parameter(VariableType.Out, typeof (string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof (string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof (string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof (SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof (SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;

            public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

            [EntryTrigger]
            public void In()
            {
                var characterControllerInInstance = CharacterControllerIn.Value as CharacterController;
                if (characterControllerInInstance == null)
                {
                    errorMessage.Value = "CharacterController Instance is NULL";
                    ActivateTrigger("Error");
                    return;
                }
                // The options value is unboxed before the call, so a value of another type throws
                // before any message is sent.
                characterControllerInInstance.SendMessageUpwards ((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
                methodNameOut.Value = methodNameIn.Value ;
                // Echoes options so later blocks can see how the send was made.
                optionsOut.Value = optionsIn.Value ;
                // The same instance-as-result rule as the other SendMessageUpwards blocks, written
                // just before the exit trigger.
                result.Value = characterControllerInInstance;
                ActivateTrigger();
            }
        }

}
