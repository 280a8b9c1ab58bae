/*
 * Turns Unity's message-sending calls and GetInstanceID on a MeshCollider, plus the LightProbes
 * positions property, into visual logic blocks. Each block registers the Exit and Error output
 * triggers in OnInitializeDefaultData, then does its work when its In entry trigger fires. In
 * reads the target object from an input Variable and fills errorMessage and fires Error when the
 * target is missing. Otherwise it makes the Unity call, copies any inputs to matching outputs and
 * signals success with the parameterless ActivateTrigger. The blocks share no state, and each
 * reads and writes only its own Variable fields.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Calls SendMessageUpwards with only a method name, so Unity invokes that method on the collider's
/// GameObject and then on each ancestor, with default options. It is marked Obsolete, so any C#
/// code that references the class gets a warning.
/// </summary>
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
[VisualLogicBlockDescription(@"MeshCollider.SendMessageUpwards()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
[Obsolete] 
public class MeshColliderSendMessageUpwardsDo2 : LogicBlock
{
	
	/// <summary>
	/// Holds the target object with no Parameter attribute. In accepts it only if it is a
	/// MeshCollider, and any other value is treated like a missing one.
	/// </summary>
	public Variable MeshColliderIn;
	[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message" )]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(System.String), Name = "methodName" )]
	public Variable methodNameIn;
	[Parameter(VariableType.Output, typeof(System.String), Name = "methodName" )]
	public Variable methodNameOut;

	/// <summary>
	/// Receives the same collider instance on success, so later blocks can keep working on it. The
	/// Error path leaves it untouched.
	/// </summary>
	public Variable result;

	/// <summary>
	/// Registers both named triggers. In fires Error by name and reports success through the
	/// parameterless call, so the two registrations must stay in step with those calls.
	/// </summary>
	public override void OnInitializeDefaultData()
	{
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    
	}


	
	[EntryTrigger()]
	public void In()
	{
		// The as cast yields null for a value of the wrong type instead of throwing, so a
		// non-collider input falls into the Error branch below.
		var instance = MeshColliderIn.Value as MeshCollider;
		
		// Because instance has the static type MeshCollider, this == uses UnityEngine.Object's
		// operator, so a destroyed collider also counts as null here.
		if ( instance == null )
		{
			errorMessage.Value = ("MeshCollider Instance is NULL");
            ActivateTrigger("Error");
            // Returning early leaves methodNameOut and result holding whatever they held before
            // this run.
            return;
		}
		// The string cast accepts null but throws InvalidCastException for a value of any other
		// type. Such an exception leaves In before any output is copied or any trigger fires.
		instance.SendMessageUpwards((System.String) methodNameIn.Value);
		this.methodNameOut.Value = methodNameIn.Value;
		result.Value = instance;
		
        // Runs only after the Unity call has returned, so downstream blocks see the echoed outputs
        // already set.
        ActivateTrigger();
	}


}

/// <summary>
/// Same path as the previous block but forwards a SendMessageOptions value, which tells Unity
/// whether a missing receiver on the GameObject or its ancestors should be reported.
/// </summary>
[VisualLogicBlock("SendMessageUpwards", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
[VisualLogicBlockDescription(@"MeshCollider.SendMessageUpwards()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
[Obsolete] 
public class MeshColliderSendMessageUpwardsDo3 : LogicBlock
{
	
	/// <summary>
	/// Target input. A wrong type or a destroyed collider both lead to the Error trigger.
	/// </summary>
	public Variable MeshColliderIn;
	[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message" )]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(System.String), Name = "methodName" )]
	public Variable methodNameIn;
	[Parameter(VariableType.Output, typeof(System.String), Name = "methodName" )]
	public Variable methodNameOut;
	[Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options" )]
	public Variable optionsIn;
	[Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options" )]
	public Variable optionsOut;

	public Variable result;

	public override void OnInitializeDefaultData()
	{
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    
	}


	
	[EntryTrigger()]
	public void In()
	{
		// Same null and type guard as the other collider blocks. The options input is only read
		// after this check passes.
		var instance = MeshColliderIn.Value as MeshCollider;
		
		if ( instance == null )
		{
			errorMessage.Value = ("MeshCollider Instance is NULL");
            ActivateTrigger("Error");
            return;
		}
		// The options cast is an unboxing conversion. A null optionsIn throws
		// NullReferenceException, and a boxed value of an unrelated type throws
		// InvalidCastException, before any output is written.
		instance.SendMessageUpwards((System.String) methodNameIn.Value,(UnityEngine.SendMessageOptions) optionsIn.Value);
		this.methodNameOut.Value = methodNameIn.Value;
		// The echo happens after the call, so optionsOut always matches what was actually passed
		// to Unity on the success path.
		this.optionsOut.Value = optionsIn.Value;
		result.Value = instance;
		
        ActivateTrigger();
	}


}

/// <summary>
/// Full SendMessage overload: Unity invokes methodName on each MonoBehaviour of the collider's own
/// GameObject only, passing value as the argument and honouring options.
/// </summary>
[VisualLogicBlock("SendMessage", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
[VisualLogicBlockDescription(@"MeshCollider.SendMessage()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
[Obsolete] 
public class MeshColliderSendMessageDo : LogicBlock
{
	
	/// <summary>
	/// Target input, with the same meaning as in the other collider blocks.
	/// </summary>
	public Variable MeshColliderIn;
	[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message" )]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(System.String), Name = "methodName" )]
	public Variable methodNameIn;
	[Parameter(VariableType.Output, typeof(System.String), Name = "methodName" )]
	public Variable methodNameOut;
	[Parameter(VariableType.Input, typeof(System.Object), Name = "value" )]
	public Variable valueIn;
	[Parameter(VariableType.Output, typeof(System.Object), Name = "value" )]
	public Variable valueOut;
	[Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options" )]
	public Variable optionsIn;
	[Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options" )]
	public Variable optionsOut;

	public Variable result;

	public override void OnInitializeDefaultData()
	{
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    
	}


	
	[EntryTrigger()]
	public void In()
	{
		var instance = MeshColliderIn.Value as MeshCollider;
		
		if ( instance == null )
		{
			errorMessage.Value = ("MeshCollider Instance is NULL");
            ActivateTrigger("Error");
            return;
		}
		// The object cast can never fail, so any value, including null, reaches the receivers.
		// Only the string and options casts can throw here.
		instance.SendMessage((System.String) methodNameIn.Value,(System.Object) valueIn.Value,(UnityEngine.SendMessageOptions) optionsIn.Value);
		this.methodNameOut.Value = methodNameIn.Value;
		// valueOut receives the same reference that was sent, not a copy made by this block.
		this.valueOut.Value = valueIn.Value;
		this.optionsOut.Value = optionsIn.Value;
		// result gets the collider itself. Use valueOut, not result, for the sent argument.
		result.Value = instance;
		
        ActivateTrigger();
	}


}

/// <summary>
/// SendMessage with a value but no options argument, so Unity's default options apply. Otherwise it
/// runs the same sequence as the three-argument block.
/// </summary>
[VisualLogicBlock("SendMessage", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
[VisualLogicBlockDescription(@"MeshCollider.SendMessage()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
[Obsolete] 
public class MeshColliderSendMessageDo1 : LogicBlock
{
	
	public Variable MeshColliderIn;
	[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message" )]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(System.String), Name = "methodName" )]
	public Variable methodNameIn;
	[Parameter(VariableType.Output, typeof(System.String), Name = "methodName" )]
	public Variable methodNameOut;
	[Parameter(VariableType.Input, typeof(System.Object), Name = "value" )]
	public Variable valueIn;
	[Parameter(VariableType.Output, typeof(System.Object), Name = "value" )]
	public Variable valueOut;

	public Variable result;

	public override void OnInitializeDefaultData()
	{
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    
	}


	
	[EntryTrigger()]
	public void In()
	{
		// Guard identical to the other blocks. A destroyed collider takes the Error path rather
		// than reaching SendMessage.
		var instance = MeshColliderIn.Value as MeshCollider;
		
		if ( instance == null )
		{
			errorMessage.Value = ("MeshCollider Instance is NULL");
            ActivateTrigger("Error");
            return;
		}
		// Two-argument overload. Only the method name cast can throw for a badly typed input.
		instance.SendMessage((System.String) methodNameIn.Value,(System.Object) valueIn.Value);
		this.methodNameOut.Value = methodNameIn.Value;
		this.valueOut.Value = valueIn.Value;
		result.Value = instance;
		
        ActivateTrigger();
	}


}

/// <summary>
/// Smallest SendMessage form: only the method name is sent, with no argument and default options.
/// </summary>
[VisualLogicBlock("SendMessage", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
[VisualLogicBlockDescription(@"MeshCollider.SendMessage()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
[Obsolete] 
public class MeshColliderSendMessageDo2 : LogicBlock
{
	
	public Variable MeshColliderIn;
	[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message" )]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(System.String), Name = "methodName" )]
	public Variable methodNameIn;
	[Parameter(VariableType.Output, typeof(System.String), Name = "methodName" )]
	public Variable methodNameOut;

	public Variable result;

	public override void OnInitializeDefaultData()
	{
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    
	}


	
	[EntryTrigger()]
	public void In()
	{
		var instance = MeshColliderIn.Value as MeshCollider;
		
		if ( instance == null )
		{
			errorMessage.Value = ("MeshCollider Instance is NULL");
            ActivateTrigger("Error");
            return;
		}
		// A null methodName passes the cast unchanged and is handed straight to Unity.
		instance.SendMessage((System.String) methodNameIn.Value);
		this.methodNameOut.Value = methodNameIn.Value;
		result.Value = instance;
		
        ActivateTrigger();
	}


}

/// <summary>
/// SendMessage with options but no argument value. It differs from MeshColliderSendMessageDo only
/// in leaving out the value input and output.
/// </summary>
[VisualLogicBlock("SendMessage", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
[VisualLogicBlockDescription(@"MeshCollider.SendMessage()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
[Obsolete] 
public class MeshColliderSendMessageDo3 : LogicBlock
{
	
	public Variable MeshColliderIn;
	[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message" )]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(System.String), Name = "methodName" )]
	public Variable methodNameIn;
	[Parameter(VariableType.Output, typeof(System.String), Name = "methodName" )]
	public Variable methodNameOut;
	[Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options" )]
	public Variable optionsIn;
	[Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options" )]
	public Variable optionsOut;

	public Variable result;

	public override void OnInitializeDefaultData()
	{
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    
	}


	
	[EntryTrigger()]
	public void In()
	{
		var instance = MeshColliderIn.Value as MeshCollider;
		
		if ( instance == null )
		{
			errorMessage.Value = ("MeshCollider Instance is NULL");
            ActivateTrigger("Error");
            return;
		}
		// The argument order is method name, then options. The unboxing rule described for the
		// other options blocks applies here too.
		instance.SendMessage((System.String) methodNameIn.Value,(UnityEngine.SendMessageOptions) optionsIn.Value);
		this.methodNameOut.Value = methodNameIn.Value;
		this.optionsOut.Value = optionsIn.Value;
		result.Value = instance;
		
        ActivateTrigger();
	}


}

/// <summary>
/// BroadcastMessage reaches the collider's GameObject and every one of its children, the opposite
/// direction from the SendMessageUpwards blocks, with an argument and options.
/// </summary>
[VisualLogicBlock("BroadcastMessage", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
[VisualLogicBlockDescription(@"MeshCollider.BroadcastMessage()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
[Obsolete] 
public class MeshColliderBroadcastMessageDo : LogicBlock
{
	
	/// <summary>
	/// Target input. Its GameObject is the root of the broadcast.
	/// </summary>
	public Variable MeshColliderIn;
	[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message" )]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(System.String), Name = "methodName" )]
	public Variable methodNameIn;
	[Parameter(VariableType.Output, typeof(System.String), Name = "methodName" )]
	public Variable methodNameOut;
	[Parameter(VariableType.Input, typeof(System.Object), Name = "parameter" )]
	public Variable parameterIn;
	[Parameter(VariableType.Output, typeof(System.Object), Name = "parameter" )]
	public Variable parameterOut;
	[Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options" )]
	public Variable optionsIn;
	[Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options" )]
	public Variable optionsOut;

	public Variable result;

	public override void OnInitializeDefaultData()
	{
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    
	}


	
	[EntryTrigger()]
	public void In()
	{
		var instance = MeshColliderIn.Value as MeshCollider;
		
		if ( instance == null )
		{
			errorMessage.Value = ("MeshCollider Instance is NULL");
            ActivateTrigger("Error");
            return;
		}
		// The casts run in order: method name, then parameter, then options. Any cast that throws
		// stops In before the broadcast starts, so no receiver is called.
		instance.BroadcastMessage((System.String) methodNameIn.Value,(System.Object) parameterIn.Value,(UnityEngine.SendMessageOptions) optionsIn.Value);
		this.methodNameOut.Value = methodNameIn.Value;
		// parameterOut echoes the input reference after all receivers in the hierarchy have run.
		this.parameterOut.Value = parameterIn.Value;
		this.optionsOut.Value = optionsIn.Value;
		result.Value = instance;
		
        ActivateTrigger();
	}


}

/// <summary>
/// BroadcastMessage with a parameter and Unity's default options. It has the same guard and output
/// order as the three-argument version.
/// </summary>
[VisualLogicBlock("BroadcastMessage", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
[VisualLogicBlockDescription(@"MeshCollider.BroadcastMessage()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
[Obsolete] 
public class MeshColliderBroadcastMessageDo1 : LogicBlock
{
	
	public Variable MeshColliderIn;
	[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message" )]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(System.String), Name = "methodName" )]
	public Variable methodNameIn;
	[Parameter(VariableType.Output, typeof(System.String), Name = "methodName" )]
	public Variable methodNameOut;
	[Parameter(VariableType.Input, typeof(System.Object), Name = "parameter" )]
	public Variable parameterIn;
	[Parameter(VariableType.Output, typeof(System.Object), Name = "parameter" )]
	public Variable parameterOut;

	public Variable result;

	public override void OnInitializeDefaultData()
	{
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    
	}


	
	[EntryTrigger()]
	public void In()
	{
		var instance = MeshColliderIn.Value as MeshCollider;
		
		if ( instance == null )
		{
			errorMessage.Value = ("MeshCollider Instance is NULL");
            ActivateTrigger("Error");
            return;
		}
		// Only the method name cast can throw. The parameter passes through as object unchanged.
		instance.BroadcastMessage((System.String) methodNameIn.Value,(System.Object) parameterIn.Value);
		this.methodNameOut.Value = methodNameIn.Value;
		this.parameterOut.Value = parameterIn.Value;
		result.Value = instance;
		
        ActivateTrigger();
	}


}

/// <summary>
/// BroadcastMessage with only a method name: no argument, and default options.
/// </summary>
[VisualLogicBlock("BroadcastMessage", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
[VisualLogicBlockDescription(@"MeshCollider.BroadcastMessage()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
[Obsolete] 
public class MeshColliderBroadcastMessageDo2 : LogicBlock
{
	
	public Variable MeshColliderIn;
	[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message" )]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(System.String), Name = "methodName" )]
	public Variable methodNameIn;
	[Parameter(VariableType.Output, typeof(System.String), Name = "methodName" )]
	public Variable methodNameOut;

	public Variable result;

	public override void OnInitializeDefaultData()
	{
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    
	}


	
	[EntryTrigger()]
	public void In()
	{
		var instance = MeshColliderIn.Value as MeshCollider;
		
		if ( instance == null )
		{
			errorMessage.Value = ("MeshCollider Instance is NULL");
            ActivateTrigger("Error");
            return;
		}
		// Receivers across the whole child hierarchy run before methodNameOut is set.
		instance.BroadcastMessage((System.String) methodNameIn.Value);
		this.methodNameOut.Value = methodNameIn.Value;
		result.Value = instance;
		
        ActivateTrigger();
	}


}

/// <summary>
/// BroadcastMessage with options but no parameter. The options input must hold a SendMessageOptions
/// value for the unboxing cast to succeed.
/// </summary>
[VisualLogicBlock("BroadcastMessage", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
[VisualLogicBlockDescription(@"MeshCollider.BroadcastMessage()

Input parameters:
 - MeshCollider Instance (MeshCollider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
[Obsolete] 
public class MeshColliderBroadcastMessageDo3 : LogicBlock
{
	
	public Variable MeshColliderIn;
	[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message" )]
	public Variable errorMessage;
	[Parameter(VariableType.Input, typeof(System.String), Name = "methodName" )]
	public Variable methodNameIn;
	[Parameter(VariableType.Output, typeof(System.String), Name = "methodName" )]
	public Variable methodNameOut;
	[Parameter(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options" )]
	public Variable optionsIn;
	[Parameter(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options" )]
	public Variable optionsOut;

	public Variable result;

	public override void OnInitializeDefaultData()
	{
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    
	}


	
	[EntryTrigger()]
	public void In()
	{
		var instance = MeshColliderIn.Value as MeshCollider;
		
		if ( instance == null )
		{
			errorMessage.Value = ("MeshCollider Instance is NULL");
            ActivateTrigger("Error");
            return;
		}
		// The options cast is evaluated before the call, so a bad options value stops In before
		// any child receives the message.
		instance.BroadcastMessage((System.String) methodNameIn.Value,(UnityEngine.SendMessageOptions) optionsIn.Value);
		this.methodNameOut.Value = methodNameIn.Value;
		this.optionsOut.Value = optionsIn.Value;
		result.Value = instance;
		
        ActivateTrigger();
	}


}

/// <summary>
/// Unlike the messaging blocks, result here is a declared Int32 output that holds the collider's
/// instance ID instead of the collider itself.
/// </summary>
[VisualLogicBlock("GetInstanceID", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
[VisualLogicBlockDescription(@"MeshCollider.GetInstanceID()

Input parameters:
 - MeshCollider Instance (MeshCollider)

Output parameters:
 - result (Int32)
")]
[Obsolete] 
public class MeshColliderGetInstanceIDDo : LogicBlock
{
	
	/// <summary>
	/// Target input. The type check and destroyed-object check match the other collider blocks.
	/// </summary>
	public Variable MeshColliderIn;
	[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message" )]
	public Variable errorMessage;
	[Parameter(VariableType.Output, typeof(System.Int32), Name = "result" )]
	public Variable result;

	public override void OnInitializeDefaultData()
	{
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    
	}


	
	[EntryTrigger()]
	public void In()
	{
		var instance = MeshColliderIn.Value as MeshCollider;
		
		if ( instance == null )
		{
			errorMessage.Value = ("MeshCollider Instance is NULL");
            ActivateTrigger("Error");
            return;
		}
		// The ID is an int that tells this collider apart from other loaded Unity objects. No
		// inputs are echoed because this block has none besides the target.
		result.Value = instance.GetInstanceID();
		
        ActivateTrigger();
	}


}

/// <summary>
/// Reads the positions array of a LightProbes object into positionsOut. Unlike the collider blocks
/// it is not marked Obsolete, has no result output and uses an if/else instead of an early null
/// branch.
/// </summary>
[VisualLogicBlock("positions", "UnityEngine/LightProbes", ParentName = "LightProbes Get")]
[VisualLogicBlockDescription(@"Return positions (Vector3[]) property of LightProbes")]
public class LightProbespositionsGet : LogicBlock
{
	
	/// <summary>
	/// Expected to hold a LightProbes object. Any other type fails the as cast and leads to the
	/// Error trigger.
	/// </summary>
	public Variable LightProbesIn;
	public Variable positionsOut;
	[Parameter(VariableType.Output, typeof(System.String), Name = "Error Message" )]
	public Variable errorMessage;

	public override void OnInitializeDefaultData()
	{
        RegisterOutputTrigger("Exit");
        RegisterOutputTrigger("Error");
    
	}


	
	[EntryTrigger()]
	public void In()
	{
		// The as cast runs twice, once to test and once to read. The test uses
		// UnityEngine.Object's != operator, so a destroyed LightProbes object takes the else
		// branch.
		if(LightProbesIn.Value as LightProbes  != null){
			positionsOut.Value = (LightProbesIn.Value as LightProbes ).positions;
		} else {
			// Its message text differs from the collider blocks, and positionsOut keeps its
			// previous value on this path.
			errorMessage.Value = ("LightProbes is NULL");
            ActivateTrigger("Error");
            return;
        }
		
        // Reached only from the success branch, because the else branch returns before this line.
        ActivateTrigger();
	}


}

} 
