/*
 * Exposes Unity component methods that TerrainCollider inherits (GetComponents, CompareTag, and
 * overloads of SendMessageUpwards, SendMessage and BroadcastMessage) as LogicBlock subclasses for
 * a visual logic graph. Each block declares Variable fields, most tagged with Parameter
 * attributes, as its data inputs and outputs. OnInitializeDefaultData registers the block's
 * outgoing triggers, and the In method marked EntryTrigger does the work. In reads the collider,
 * casts each input to the argument type Unity expects, makes the call, copies the inputs to
 * matching outputs and fires a trigger. Every block except CompareTag routes a missing collider to
 * an Error trigger before calling Unity, while CompareTag branches between TRUE and FALSE on its
 * result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    ///MethodName:GetComponents
    ///ParentClass:TerrainCollider
    ///ClassPath:UnityEngine/TerrainCollider
    ///ClassDescription:TerrainCollider.GetComponents()
    ///
    /// Input parameters:
    ///  - TerrainCollider Instance (TerrainCollider)
    ///  - type (Type)
    ///
    /// Output parameters:
    ///  - type (Type)
    ///  - result (Component[])
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlock("GetComponents", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Do")]
    [VisualLogicBlockDescription(
    @"TerrainCollider.GetComponents()

Input parameters:
 - TerrainCollider Instance (TerrainCollider)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    public class TerrainColliderGetComponentsDo : LogicBlock
    {
        //Input Parameters
        public Variable TerrainColliderIn;

        /// <summary>
        /// Written only on the null path in In, just before Error fires, so a graph wired to Error
        /// can read the reason; a successful run leaves the previous text in place.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = @"Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Cast to System.Type when In runs, so a value of any other type throws
        /// InvalidCastException there, while null passes the cast and is handed to Unity as it is.
        /// </summary>
        [Parameter(VariableType.Input, typeof(System.Type), Name = @"type")]
        public Variable typeIn;

        //Output Parameters
        [Parameter(VariableType.Output, typeof(System.Type), Name = "type")]
public Variable typeOut;

		/// <summary>
		/// Receives the array Unity's GetComponents builds: every component of the requested type
		/// on the collider's GameObject, including the collider itself when it matches. For
		/// example, asking for Collider on an object with a TerrainCollider and a BoxCollider
		/// yields two entries.
		/// </summary>
		[Parameter(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;



        /// <summary>
        /// Declares the outgoing triggers; In names Error explicitly, while its success path uses
        /// the parameterless ActivateTrigger call.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Runs when the block is entered. Outputs are written only after the Unity call returns,
        /// so they are fresh only after a successful pass.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
			// as yields null instead of throwing when the input holds something other than a
			// TerrainCollider, so a wrong type and an unset input both reach the null branch.
			TerrainCollider targetObject = TerrainColliderIn.Value as TerrainCollider;
            // UnityEngine.Object overloads ==, so a collider that has already been destroyed also
            // compares equal to null here and goes to Error instead of failing inside Unity.
            if (targetObject == null)
            {
                // Set before the trigger fires so blocks downstream of Error already see the
                // message.
                errorMessage.Value = "TerrainCollider Instance is NULL";
                ActivateTrigger("Error");
                // Returning skips the Unity call and every output write, so on Error the data
                // outputs keep whatever they held from the last successful run.
                return;
            }
       
            //output data values
            result.Value = targetObject.GetComponents((System.Type)typeIn.Value);
			// Written after GetComponents, so if that call throws, typeOut is not updated and no
			// trigger fires; on success it repeats the input Type unchanged.
			typeOut.Value = typeIn.Value;
			
            // Fires without a trigger name, unlike the Error path above; which registered trigger
            // that reaches is decided inside LogicBlock.
            ActivateTrigger();
        }
    }
    
    /// <summary>
    ///MethodName:CompareTag
    ///ParentClass:TerrainCollider
    ///ClassPath:UnityEngine/TerrainCollider
    ///ClassDescription:TerrainCollider.CompareTag()
    ///
    /// Input parameters:
    ///  - TerrainCollider Instance (TerrainCollider)
    ///  - tag (String)
    ///
    /// Output parameters:
    ///  - tag (String)
    ///  - result (Boolean)
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription(
    @"TerrainCollider.CompareTag()

Input parameters:
 - TerrainCollider Instance (TerrainCollider)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [VisualLogicBlock("CompareTag", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Do")]
    public class TerrainColliderCompareTagDo : LogicBlock
    {
        //Input Parameters
        public Variable TerrainColliderIn;

        [Parameter(VariableType.Output, typeof(string), Name = @"Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Cast to string in In and compared by Unity against the tag of the collider's GameObject.
        /// </summary>
        [Parameter(VariableType.Input, typeof(string), Name = @"tag")]
        public Variable tagIn;

        //Output Parameters
        [Parameter(VariableType.Output, typeof(string), Name = "tag")]
public Variable tagOut;

		/// <summary>
		/// Holds the boxed Boolean from CompareTag; In reads it back right away to choose the
		/// outgoing trigger.
		/// </summary>
		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;



        /// <summary>
        /// Registers TRUE and FALSE in place of Exit and Error; In picks one of them from the
        /// comparison result.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
			// A direct cast rather than as. A value of another type throws InvalidCastException
			// here, and a null input gives a null reference on which the CompareTag call throws
			// NullReferenceException, so in both cases no trigger fires and no output is written.
			TerrainCollider targetObject = (TerrainCollider)TerrainColliderIn.Value;
            //output data values
            result.Value = targetObject.CompareTag((System.String)tagIn.Value);
			// Echoed before branching, so whichever trigger fires, the tag output already matches
			// the input.
			tagOut.Value = tagIn.Value;
			
			// The stored result is unboxed back to bool. A collider whose GameObject is tagged
			// "Player", compared with "Player", gives true and takes the parameterless
			// ActivateTrigger call; any other tag gives false and fires FALSE by name.
			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
        }
    }
    
    /// <summary>
    ///MethodName:SendMessageUpwards
    ///ParentClass:TerrainCollider
    ///ClassPath:UnityEngine/TerrainCollider
    ///ClassDescription:TerrainCollider.SendMessageUpwards()
    ///
    /// Input parameters:
    ///  - TerrainCollider Instance (TerrainCollider)
    ///  - methodName (String)
    ///  - value (Object)
    ///  - options (SendMessageOptions)
    ///
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    ///  - options (SendMessageOptions)
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Do")]
    [System.Obsolete]
    [VisualLogicBlockDescription(
    @"TerrainCollider.SendMessageUpwards()

Input parameters:
 - TerrainCollider Instance (TerrainCollider)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    public class TerrainColliderSendMessageUpwardsDo : LogicBlock
    {
        //Input Parameters
        public Variable TerrainColliderIn;

        /// <summary>
        /// Set only when the collider input is unset, is not a TerrainCollider, or has been
        /// destroyed.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = @"Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Name of the method Unity looks for on each receiving MonoBehaviour; the string cast in
        /// In throws InvalidCastException for a non-string value before any message is sent.
        /// </summary>
        [Parameter(VariableType.Input, typeof(string), Name = @"methodName")]
        public Variable methodNameIn;

        /// <summary>
        /// Handed to the receiving method as its single argument and passed through as object
        /// without a cast, so any type is accepted here.
        /// </summary>
        [Parameter(VariableType.Input, typeof(object), Name = @"value")]
        public Variable valueIn;

        /// <summary>
        /// Unboxed to SendMessageOptions in In; an unset input is null, and unboxing null throws
        /// NullReferenceException after the collider check has already passed.
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = @"options")]
        public Variable optionsIn;

        //Output Parameters
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
public Variable methodNameOut;

		[Parameter(VariableType.Output, typeof(object), Name = "value")]
public Variable valueOut;

		[Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
public Variable optionsOut;

		/// <summary>
		/// Carries no Parameter attribute, unlike the ports above. SendMessageUpwards returns void,
		/// so after a successful call this holds the collider itself rather than a return value.
		/// </summary>
		public Variable result;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Same flow as the other SendMessage-style blocks: check the collider, call Unity, echo
        /// inputs, then fire the success trigger.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
			TerrainCollider targetObject = TerrainColliderIn.Value as TerrainCollider;
            // A destroyed collider also counts as null here through Unity's == overload.
            if (targetObject == null)
            {
                errorMessage.Value = "TerrainCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // SendMessageUpwards invokes the named method on the MonoBehaviours of the collider's
            // GameObject and then of each ancestor. With RequireReceiver Unity logs an error when
            // nothing handles it; with DontRequireReceiver it stays silent. Arguments are
            // evaluated left to right, so a bad methodName cast throws before options is unboxed.
            targetObject.SendMessageUpwards((System.String)methodNameIn.Value,valueIn.Value, (UnityEngine.SendMessageOptions) optionsIn.Value);
            
            //output data values
			methodNameOut.Value = methodNameIn.Value;
			// Copied only once the call has returned, so an exception from a receiver leaves these
			// outputs unchanged.
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			// Stores the target collider, not anything the receivers produced.
			result.Value = targetObject;
			
            // Reached only when the collider was valid and the message call did not throw.
            ActivateTrigger();
        }
    }
    
    /// <summary>
    ///MethodName:SendMessageUpwards
    ///ParentClass:TerrainCollider
    ///ClassPath:UnityEngine/TerrainCollider
    ///ClassDescription:TerrainCollider.SendMessageUpwards()
    ///
    /// Input parameters:
    ///  - TerrainCollider Instance (TerrainCollider)
    ///  - methodName (String)
    ///  - value (Object)
    ///
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    /// </summary>
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Do")]
    [VisualLogicBlockDescription(
    @"TerrainCollider.SendMessageUpwards()

Input parameters:
 - TerrainCollider Instance (TerrainCollider)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [System.Obsolete]
    public class TerrainColliderSendMessageUpwardsDo1 : LogicBlock
    {
        //Input Parameters
        public Variable TerrainColliderIn;

        /// <summary>
        /// Written only on the Error path, just before the trigger fires.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = @"Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = @"methodName")]
        public Variable methodNameIn;

        /// <summary>
        /// Passed to Unity uncast as the receiver's argument.
        /// </summary>
        [Parameter(VariableType.Input, typeof(object), Name = @"value")]
        public Variable valueIn;

        //Output Parameters
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
public Variable methodNameOut;

		[Parameter(VariableType.Output, typeof(object), Name = "value")]
public Variable valueOut;

		/// <summary>
		/// Holds the collider after a successful send, since the Unity call returns nothing.
		/// </summary>
		public Variable result;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Two-argument overload: no options input, so Unity applies its default of
        /// RequireReceiver.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
			TerrainCollider targetObject = TerrainColliderIn.Value as TerrainCollider;
            // Unset, wrong-typed and destroyed collider inputs all land here.
            if (targetObject == null)
            {
                errorMessage.Value = "TerrainCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Without options, a missing receiver makes Unity log an error but does not throw, so
            // the block still fires its success trigger.
            targetObject.SendMessageUpwards((System.String)methodNameIn.Value,valueIn.Value);
            
            //output data values
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			// Assigned last, after both inputs are echoed.
			result.Value = targetObject;
			
            ActivateTrigger();
        }
    }
    
    /// <summary>
    ///MethodName:SendMessageUpwards
    ///ParentClass:TerrainCollider
    ///ClassPath:UnityEngine/TerrainCollider
    ///ClassDescription:TerrainCollider.SendMessageUpwards()
    ///
    /// Input parameters:
    ///  - TerrainCollider Instance (TerrainCollider)
    ///  - methodName (String)
    ///
    /// Output parameters:
    ///  - methodName (String)
    /// </summary>
    [VisualLogicBlockDescription(
    @"TerrainCollider.SendMessageUpwards()

Input parameters:
 - TerrainCollider Instance (TerrainCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Do")]
    [System.Obsolete]
    public class TerrainColliderSendMessageUpwardsDo2 : LogicBlock
    {
        //Input Parameters
        public Variable TerrainColliderIn;

        /// <summary>
        /// Left untouched unless In takes the null branch.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = @"Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = @"methodName")]
        public Variable methodNameIn;

        //Output Parameters
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
public Variable methodNameOut;

		/// <summary>
		/// Ends up holding the target collider after a successful send.
		/// </summary>
		public Variable result;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Smallest overload: only the method name is forwarded, so value defaults to null and
        /// options to RequireReceiver inside Unity.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
			TerrainCollider targetObject = TerrainColliderIn.Value as TerrainCollider;
            // as plus Unity's == overload send unset, wrong-typed and destroyed inputs here alike.
            if (targetObject == null)
            {
                errorMessage.Value = "TerrainCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Walks from the collider's GameObject up through its parents, calling the named
            // method wherever it exists, with no argument supplied.
            targetObject.SendMessageUpwards((System.String)methodNameIn.Value);
            
            //output data values
			methodNameOut.Value = methodNameIn.Value;
			result.Value = targetObject;
			
            // Fires only after the name has been echoed and result set.
            ActivateTrigger();
        }
    }
    
    /// <summary>
    ///MethodName:SendMessageUpwards
    ///ParentClass:TerrainCollider
    ///ClassPath:UnityEngine/TerrainCollider
    ///ClassDescription:TerrainCollider.SendMessageUpwards()
    ///
    /// Input parameters:
    ///  - TerrainCollider Instance (TerrainCollider)
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    ///
    /// Output parameters:
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription(
    @"TerrainCollider.SendMessageUpwards()

Input parameters:
 - TerrainCollider Instance (TerrainCollider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Do")]
    public class TerrainColliderSendMessageUpwardsDo3 : LogicBlock
    {
        //Input Parameters
        public Variable TerrainColliderIn;

        /// <summary>
        /// Filled in only when the collider check fails.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = @"Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = @"methodName")]
        public Variable methodNameIn;

        /// <summary>
        /// Unboxed before the call; null makes the unboxing throw before any message goes out.
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = @"options")]
        public Variable optionsIn;

        //Output Parameters
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
public Variable methodNameOut;

		[Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
public Variable optionsOut;

		/// <summary>
		/// Receives the collider once the send returns.
		/// </summary>
		public Variable result;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Passes options but not value, so receivers get Unity's default argument of null.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
			TerrainCollider targetObject = TerrainColliderIn.Value as TerrainCollider;
            if (targetObject == null)
            {
                errorMessage.Value = "TerrainCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // DontRequireReceiver here suppresses the missing-receiver error that the option-less
            // overloads log.
            targetObject.SendMessageUpwards((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions) optionsIn.Value);
            
            //output data values
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			// Set after both echoes so all three outputs change together on success.
			result.Value = targetObject;
			
            ActivateTrigger();
        }
    }
    
    /// <summary>
    ///MethodName:SendMessage
    ///ParentClass:TerrainCollider
    ///ClassPath:UnityEngine/TerrainCollider
    ///ClassDescription:TerrainCollider.SendMessage()
    ///
    /// Input parameters:
    ///  - TerrainCollider Instance (TerrainCollider)
    ///  - methodName (String)
    ///  - value (Object)
    ///  - options (SendMessageOptions)
    ///
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    ///  - options (SendMessageOptions)
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlock("SendMessage", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Do")]
    [VisualLogicBlockDescription(
    @"TerrainCollider.SendMessage()

Input parameters:
 - TerrainCollider Instance (TerrainCollider)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    public class TerrainColliderSendMessageDo : LogicBlock
    {
        //Input Parameters
        public Variable TerrainColliderIn;

        /// <summary>
        /// Set only before firing Error.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = @"Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = @"methodName")]
        public Variable methodNameIn;

        /// <summary>
        /// Forwarded as the receiver's single argument with no cast.
        /// </summary>
        [Parameter(VariableType.Input, typeof(object), Name = @"value")]
        public Variable valueIn;

        /// <summary>
        /// Unboxed to SendMessageOptions in In; an unset value throws NullReferenceException there.
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = @"options")]
        public Variable optionsIn;

        //Output Parameters
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
public Variable methodNameOut;

		[Parameter(VariableType.Output, typeof(object), Name = "value")]
public Variable valueOut;

		[Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
public Variable optionsOut;

		/// <summary>
		/// Holds the collider after a send; SendMessage itself returns void.
		/// </summary>
		public Variable result;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Same check, call and echo sequence as the SendMessageUpwards blocks, but the message
        /// stays on one GameObject.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
			TerrainCollider targetObject = TerrainColliderIn.Value as TerrainCollider;
            if (targetObject == null)
            {
                errorMessage.Value = "TerrainCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // SendMessage reaches only the MonoBehaviours on the collider's own GameObject, not
            // its parents or children as the Upwards and Broadcast blocks do.
            targetObject.SendMessage((System.String)methodNameIn.Value,valueIn.Value, (UnityEngine.SendMessageOptions) optionsIn.Value);
            
            //output data values
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			// The target collider, stored last.
			result.Value = targetObject;
			
            ActivateTrigger();
        }
    }
    
    /// <summary>
    ///MethodName:SendMessage
    ///ParentClass:TerrainCollider
    ///ClassPath:UnityEngine/TerrainCollider
    ///ClassDescription:TerrainCollider.SendMessage()
    ///
    /// Input parameters:
    ///  - TerrainCollider Instance (TerrainCollider)
    ///  - methodName (String)
    ///  - value (Object)
    ///
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    /// </summary>
    [VisualLogicBlockDescription(
    @"TerrainCollider.SendMessage()

Input parameters:
 - TerrainCollider Instance (TerrainCollider)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [System.Obsolete]
    [VisualLogicBlock("SendMessage", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Do")]
    public class TerrainColliderSendMessageDo1 : LogicBlock
    {
        //Input Parameters
        public Variable TerrainColliderIn;

        /// <summary>
        /// Written only when the collider input fails the check.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = @"Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = @"methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Input, typeof(object), Name = @"value")]
        public Variable valueIn;

        //Output Parameters
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
public Variable methodNameOut;

		[Parameter(VariableType.Output, typeof(object), Name = "value")]
public Variable valueOut;

		/// <summary>
		/// Receives the collider after the send completes.
		/// </summary>
		public Variable result;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// No options input, so a missing receiver makes Unity log an error under its
        /// RequireReceiver default.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
			TerrainCollider targetObject = TerrainColliderIn.Value as TerrainCollider;
            if (targetObject == null)
            {
                errorMessage.Value = "TerrainCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Calls the named method with valueIn as its argument on components of this GameObject
            // only.
            targetObject.SendMessage((System.String)methodNameIn.Value,valueIn.Value);
            
            //output data values
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			// Set only after the call returns without throwing.
			result.Value = targetObject;
			
            ActivateTrigger();
        }
    }
    
    /// <summary>
    ///MethodName:SendMessage
    ///ParentClass:TerrainCollider
    ///ClassPath:UnityEngine/TerrainCollider
    ///ClassDescription:TerrainCollider.SendMessage()
    ///
    /// Input parameters:
    ///  - TerrainCollider Instance (TerrainCollider)
    ///  - methodName (String)
    ///
    /// Output parameters:
    ///  - methodName (String)
    /// </summary>
    [VisualLogicBlockDescription(
    @"TerrainCollider.SendMessage()

Input parameters:
 - TerrainCollider Instance (TerrainCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Do")]
    [System.Obsolete]
    public class TerrainColliderSendMessageDo2 : LogicBlock
    {
        //Input Parameters
        public Variable TerrainColliderIn;

        /// <summary>
        /// Filled only on the Error path.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = @"Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = @"methodName")]
        public Variable methodNameIn;

        //Output Parameters
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
public Variable methodNameOut;

		/// <summary>
		/// Holds the collider once the message has been sent.
		/// </summary>
		public Variable result;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Forwards only the name; Unity supplies a null value and RequireReceiver.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
			TerrainCollider targetObject = TerrainColliderIn.Value as TerrainCollider;
            if (targetObject == null)
            {
                errorMessage.Value = "TerrainCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Reaches only this GameObject, with no argument passed to the receiver.
            targetObject.SendMessage((System.String)methodNameIn.Value);
            
            //output data values
			methodNameOut.Value = methodNameIn.Value;
			// Stores the collider after the echo so both outputs update together.
			result.Value = targetObject;
			
            ActivateTrigger();
        }
    }
    
    /// <summary>
    ///MethodName:SendMessage
    ///ParentClass:TerrainCollider
    ///ClassPath:UnityEngine/TerrainCollider
    ///ClassDescription:TerrainCollider.SendMessage()
    ///
    /// Input parameters:
    ///  - TerrainCollider Instance (TerrainCollider)
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    ///
    /// Output parameters:
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Do")]
    [System.Obsolete]
    [VisualLogicBlockDescription(
    @"TerrainCollider.SendMessage()

Input parameters:
 - TerrainCollider Instance (TerrainCollider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    public class TerrainColliderSendMessageDo3 : LogicBlock
    {
        //Input Parameters
        public Variable TerrainColliderIn;

        /// <summary>
        /// Written only on the Error path.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = @"Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = @"methodName")]
        public Variable methodNameIn;

        /// <summary>
        /// Unboxed in In; an unset value throws NullReferenceException after the collider check.
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = @"options")]
        public Variable optionsIn;

        //Output Parameters
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
public Variable methodNameOut;

		[Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
public Variable optionsOut;

		/// <summary>
		/// Holds the target collider after the send.
		/// </summary>
		public Variable result;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Passes options without a value, so receivers get Unity's default null argument.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
			TerrainCollider targetObject = TerrainColliderIn.Value as TerrainCollider;
            if (targetObject == null)
            {
                errorMessage.Value = "TerrainCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // With DontRequireReceiver, a GameObject with no matching method produces no log.
            targetObject.SendMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions) optionsIn.Value);
            
            //output data values
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			// Assigned last, once both echoes are written.
			result.Value = targetObject;
			
            ActivateTrigger();
        }
    }
    
    /// <summary>
    ///MethodName:BroadcastMessage
    ///ParentClass:TerrainCollider
    ///ClassPath:UnityEngine/TerrainCollider
    ///ClassDescription:TerrainCollider.BroadcastMessage()
    ///
    /// Input parameters:
    ///  - TerrainCollider Instance (TerrainCollider)
    ///  - methodName (String)
    ///  - parameter (Object)
    ///  - options (SendMessageOptions)
    ///
    /// Output parameters:
    ///  - methodName (String)
    ///  - parameter (System.Object)
    ///  - options (SendMessageOptions)
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/TerrainCollider", ParentName = "[Inherited] TerrainCollider Do")]
    [System.Obsolete]
    [VisualLogicBlockDescription(
    @"TerrainCollider.BroadcastMessage()

Input parameters:
 - TerrainCollider Instance (TerrainCollider)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
    public class TerrainColliderBroadcastMessageDo : LogicBlock
    {
        //Input Parameters
        public Variable TerrainColliderIn;

        /// <summary>
        /// Written only when the collider input is missing or destroyed.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = @"Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = @"methodName")]
        public Variable methodNameIn;

        /// <summary>
        /// Handed to every receiving method unchanged and uncast.
        /// </summary>
        [Parameter(VariableType.Input, typeof(object), Name = @"parameter")]
        public Variable parameterIn;

        /// <summary>
        /// Unboxed in In; null throws before any message is broadcast.
        /// </summary>
        [Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = @"options")]
        public Variable optionsIn;

        //Output Parameters
        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
public Variable methodNameOut;

		[Parameter(VariableType.Output, typeof(object), Name = "parameter")]
public Variable parameterOut;

		[Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
public Variable optionsOut;

		/// <summary>
		/// Receives the collider, since BroadcastMessage returns nothing.
		/// </summary>
		public Variable result;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Same guard and echo sequence as the other message blocks; only the direction of delivery
        /// differs.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
			TerrainCollider targetObject = TerrainColliderIn.Value as TerrainCollider;
            if (targetObject == null)
            {
                errorMessage.Value = "TerrainCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // BroadcastMessage delivers to the MonoBehaviours on the collider's GameObject and on
            // every descendant, the opposite direction from SendMessageUpwards; an exception from
            // any receiver skips the outputs and the trigger below.
            targetObject.BroadcastMessage((System.String)methodNameIn.Value,parameterIn.Value, (UnityEngine.SendMessageOptions) optionsIn.Value);
            
            //output data values
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			// Stores the collider after the three inputs are echoed.
			result.Value = targetObject;
			
            // Fired only after the broadcast has returned and every output is written.
            ActivateTrigger();
        }
    }
}
