/*
 * Exposes Component methods that a Unity LODGroup inherits as visual logic blocks, with one
 * obsolete-marked class for each wrapped overload. Each block takes the LODGroup from an untyped
 * Variable and reads its arguments from input Variables by casting. It then calls the Unity method
 * and copies every input to a same-named output Variable next to any result.
 * OnInitializeDefaultData registers the trigger names a block may later activate, and the entry
 * method In picks one of them. Most blocks send a missing or non-LODGroup instance to an "Error"
 * trigger with a message, while the CompareTag block branches on its boolean result.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Looks up a component on the LODGroup's GameObject by type name. Unity returns null when no
	/// component of that name is attached, and the block stores that null in result while still
	/// taking the success trigger, so later logic must test result rather than rely on the trigger.
	/// </summary>
	[VisualLogicBlockAttribute("GetComponent", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Do")]
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescription("LODGroup.GetComponent()\r\n\r\nInput parameters:\r\n - LODGroup Instance (LODGroup)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
	public class  LODGroupGetComponentDo1 : LogicBlock
	{
		/// <summary>
		/// Holds the LODGroup to act on as an untyped value with no Parameter attribute; In checks
		/// its type at run time.
		/// </summary>
		public Variable LODGroupIn;

		/// <summary>
		/// Written only on the failure path, so a later successful run leaves any earlier message
		/// in place.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "type")]
		public Variable typeIn;

		/// <summary>
		/// Echo of typeIn, set only after the lookup succeeds, so the name can be passed on from
		/// this block's outputs.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "type")]
		public Variable typeOut;

		[Parameter(VariableType.Out, typeof(Component), Name = "result")]
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			// Both names are registered because In activates "Error" by name, while the success
			// branch uses the parameterless ActivateTrigger.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// Entry point of the block; on every path that does not throw, exactly one trigger is
		/// activated.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// The as cast yields null both for an empty Value and for a value of another type, and
			// UnityEngine.Object's == operator also treats a destroyed LODGroup as null, so all
			// three cases go to the Error branch instead of throwing.
			LODGroup LODGroupIn = this.LODGroupIn.Value as LODGroup;
			if(LODGroupIn == null)
			{
				this.errorMessage.Value =  "LODGroup Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// Casting a null Value to string gives null without throwing, but a Value of any
				// other non-string type throws InvalidCastException here, before any output or
				// trigger is set.
				this.result.Value = LODGroupIn.GetComponent((string)this.typeIn.Value);
				this.typeOut.Value = this.typeIn.Value;
				ActivateTrigger();
			}
		}
	}



	/// <summary>
	/// Searches the LODGroup's own GameObject first and then its children, and returns the first
	/// matching Component or null; this Unity overload skips inactive children.
	/// </summary>
	[VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Do")]
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescription("LODGroup.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - LODGroup Instance (LODGroup)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	public class  LODGroupGetComponentInChildrenDo : LogicBlock
	{
		public Variable LODGroupIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(System.Type), Name = "t")]
		public Variable tIn;

		[Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
		public Variable tOut;

		[Parameter(VariableType.Out, typeof(Component), Name = "result")]
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			LODGroup LODGroupIn = this.LODGroupIn.Value as LODGroup;
			if(LODGroupIn == null)
			{
				this.errorMessage.Value =  "LODGroup Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// A tIn Value that is not a System.Type throws InvalidCastException at this cast,
				// so no output or trigger is set.
				this.result.Value = LODGroupIn.GetComponentInChildren((System.Type)this.tIn.Value);
				this.tOut.Value = this.tIn.Value;
				ActivateTrigger();
			}
		}
	}



	/// <summary>
	/// Collects every component of type t on the GameObject and its children into a Component
	/// array; this overload leaves out inactive children.
	/// </summary>
	[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Do")]
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescription("LODGroup.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - LODGroup Instance (LODGroup)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
	public class  LODGroupGetComponentsInChildrenDo : LogicBlock
	{
		public Variable LODGroupIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(System.Type), Name = "t")]
		public Variable tIn;

		[Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
		public Variable tOut;

		[Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			LODGroup LODGroupIn = this.LODGroupIn.Value as LODGroup;
			if(LODGroupIn == null)
			{
				this.errorMessage.Value =  "LODGroup Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// When nothing matches, Unity returns an empty array rather than null.
				this.result.Value = LODGroupIn.GetComponentsInChildren((System.Type)this.tIn.Value);
				this.tOut.Value = this.tIn.Value;
				// Success is signalled even when the array is empty, so the array's length is the
				// only sign that nothing matched.
				ActivateTrigger();
			}
		}
	}



	/// <summary>
	/// Runs the same search as the previous block but exposes includeInactive: true also collects
	/// components from inactive children, and false gives the same result as the one-argument
	/// block.
	/// </summary>
	[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Do")]
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescription("LODGroup.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - LODGroup Instance (LODGroup)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
	public class  LODGroupGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable LODGroupIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(System.Type), Name = "t")]
		public Variable tIn;

		[Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
		public Variable tOut;

		[Parameter(VariableType.In, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;

		[Parameter(VariableType.Out, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;

		[Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			LODGroup LODGroupIn = this.LODGroupIn.Value as LODGroup;
			if(LODGroupIn == null)
			{
				this.errorMessage.Value =  "LODGroup Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// Unboxing a null includeInactive Value to bool throws NullReferenceException, so
				// the input must hold a boolean whenever this block runs.
				this.result.Value = LODGroupIn.GetComponentsInChildren((System.Type)this.tIn.Value, (bool)this.includeInactiveIn.Value);
				this.tOut.Value = this.tIn.Value;
				// Both inputs are echoed only after the call returns, so a throwing call leaves
				// the outputs unchanged.
				this.includeInactiveOut.Value = this.includeInactiveIn.Value;
				ActivateTrigger();
			}
		}
	}



	/// <summary>
	/// Returns every component of the given type on the LODGroup's own GameObject only, with no
	/// search of its children or parents.
	/// </summary>
	[VisualLogicBlockAttribute("GetComponents", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Do")]
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescription("LODGroup.GetComponents()\r\n\r\nInput parameters:\r\n - LODGroup Instance (LODGroup)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
	public class  LODGroupGetComponentsDo : LogicBlock
	{
		public Variable LODGroupIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(System.Type), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
		public Variable typeOut;

		[Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			LODGroup LODGroupIn = this.LODGroupIn.Value as LODGroup;
			if(LODGroupIn == null)
			{
				this.errorMessage.Value =  "LODGroup Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				this.result.Value = LODGroupIn.GetComponents((System.Type)this.typeIn.Value);
				this.typeOut.Value = this.typeIn.Value;
				ActivateTrigger();
			}
		}
	}



	/// <summary>
	/// Unlike the other blocks, this one registers no "Error" trigger. It registers TRUE and FALSE
	/// and chooses between them from the tag comparison.
	/// </summary>
	[VisualLogicBlockAttribute("CompareTag", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Do")]
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescription("LODGroup.CompareTag()\r\n\r\nInput parameters:\r\n - LODGroup Instance (LODGroup)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
	public class  LODGroupCompareTagDo : LogicBlock
	{
		public Variable LODGroupIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "tag")]
		public Variable tagIn;

		[Parameter(VariableType.Out, typeof(string), Name = "tag")]
		public Variable tagOut;

		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			// The true branch below uses the parameterless ActivateTrigger, and the false branch
			// names FALSE explicitly.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			LODGroup LODGroupIn = (LODGroup)(this.LODGroupIn.Value);
			// The result is stored first and the branch reads it back from the Variable. For
			// example, comparing "Player" against an object tagged "Player" gives true and the
			// parameterless trigger, and any other tag gives FALSE.
			this.result.Value = LODGroupIn.CompareTag((string)this.tagIn.Value);
			this.tagOut.Value = this.tagIn.Value;
			if((bool)this.result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}



	/// <summary>
	/// Calls the named method on every MonoBehaviour of the LODGroup's GameObject and then on those
	/// of each ancestor, passing value. The options argument decides whether a message with no
	/// receiver is reported as an error.
	/// </summary>
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Do")]
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescription("LODGroup.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - LODGroup Instance (LODGroup)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	public class  LODGroupSendMessageUpwardsDo : LogicBlock
	{
		public Variable LODGroupIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;

		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;

		/// <summary>
		/// Has no Parameter attribute, unlike the other outputs; In fills it with the LODGroup
		/// instance itself because the wrapped call returns nothing.
		/// </summary>
		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			LODGroup LODGroupIn = this.LODGroupIn.Value as LODGroup;
			if(LODGroupIn == null)
			{
				this.errorMessage.Value =  "LODGroup Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// Unboxing a null options Value to SendMessageOptions throws
				// NullReferenceException before any message is sent.
				LODGroupIn.SendMessageUpwards((string)this.methodNameIn.Value, (object)this.valueIn.Value, (SendMessageOptions)this.optionsIn.Value);
				this.methodNameOut.Value = this.methodNameIn.Value;
				this.valueOut.Value = this.valueIn.Value;
				this.optionsOut.Value = this.optionsIn.Value;
				// Storing the instance lets a following block read the same LODGroup from this
				// output.
				this.result.Value = LODGroupIn;
				ActivateTrigger();
			}
		}
	}



	/// <summary>
	/// In this two-argument overload, Unity applies SendMessageOptions.RequireReceiver, so a method
	/// name that no component implements logs an error even though the block still signals success.
	/// </summary>
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Do")]
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescription("LODGroup.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - LODGroup Instance (LODGroup)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	public class  LODGroupSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable LODGroupIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;

		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			LODGroup LODGroupIn = this.LODGroupIn.Value as LODGroup;
			if(LODGroupIn == null)
			{
				this.errorMessage.Value =  "LODGroup Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				LODGroupIn.SendMessageUpwards((string)this.methodNameIn.Value, (object)this.valueIn.Value);
				this.methodNameOut.Value = this.methodNameIn.Value;
				this.valueOut.Value = this.valueIn.Value;
				this.result.Value = LODGroupIn;
				ActivateTrigger();
			}
		}
	}



	/// <summary>
	/// Sends methodName up the hierarchy with no argument, so receivers must declare the method
	/// without a required parameter.
	/// </summary>
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Do")]
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescription("LODGroup.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - LODGroup Instance (LODGroup)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	public class  LODGroupSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable LODGroupIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			LODGroup LODGroupIn = this.LODGroupIn.Value as LODGroup;
			if(LODGroupIn == null)
			{
				this.errorMessage.Value =  "LODGroup Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				LODGroupIn.SendMessageUpwards((string)this.methodNameIn.Value);
				this.methodNameOut.Value = this.methodNameIn.Value;
				this.result.Value = LODGroupIn;
				ActivateTrigger();
			}
		}
	}



	/// <summary>
	/// Overload that takes a name and options; passing DontRequireReceiver lets a message that no
	/// component handles pass without an error.
	/// </summary>
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Do")]
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescription("LODGroup.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - LODGroup Instance (LODGroup)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	public class  LODGroupSendMessageUpwardsDo3 : LogicBlock
	{
		public Variable LODGroupIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;

		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			LODGroup LODGroupIn = this.LODGroupIn.Value as LODGroup;
			if(LODGroupIn == null)
			{
				this.errorMessage.Value =  "LODGroup Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// As in the four-argument block, a null options Value fails at the unboxing cast
				// before the message is sent.
				LODGroupIn.SendMessageUpwards((string)this.methodNameIn.Value, (SendMessageOptions)this.optionsIn.Value);
				this.methodNameOut.Value = this.methodNameIn.Value;
				this.optionsOut.Value = this.optionsIn.Value;
				this.result.Value = LODGroupIn;
				ActivateTrigger();
			}
		}
	}



	/// <summary>
	/// Unlike SendMessageUpwards, delivers the message only to MonoBehaviours on the LODGroup's own
	/// GameObject and never to its parents.
	/// </summary>
	[VisualLogicBlockDescription("LODGroup.SendMessage()\r\n\r\nInput parameters:\r\n - LODGroup Instance (LODGroup)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[System.ObsoleteAttribute]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Do")]
	public class  LODGroupSendMessageDo : LogicBlock
	{
		public Variable LODGroupIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;

		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;

		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			LODGroup LODGroupIn = this.LODGroupIn.Value as LODGroup;
			if(LODGroupIn == null)
			{
				this.errorMessage.Value =  "LODGroup Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// The value is passed on without a cast, so a null value reaches the receiver as a
				// null argument.
				LODGroupIn.SendMessage((string)this.methodNameIn.Value, this.valueIn.Value, (SendMessageOptions)this.optionsIn.Value);
				this.methodNameOut.Value = this.methodNameIn.Value;
				this.valueOut.Value = this.valueIn.Value;
				this.optionsOut.Value = this.optionsIn.Value;
				this.result.Value = LODGroupIn;
				ActivateTrigger();
			}
		}
	}



	/// <summary>
	/// Two-argument SendMessage, so Unity applies RequireReceiver by default and reports a method
	/// name that nothing on the GameObject handles.
	/// </summary>
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/LODGroup", ParentName="[Inherited] LODGroup Do")]
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescription("LODGroup.SendMessage()\r\n\r\nInput parameters:\r\n - LODGroup Instance (LODGroup)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	public class  LODGroupSendMessageDo1 : LogicBlock
	{
		public Variable LODGroupIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;

		public Variable result;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			LODGroup LODGroupIn = this.LODGroupIn.Value as LODGroup;
			if(LODGroupIn == null)
			{
				this.errorMessage.Value =  "LODGroup Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// The message is sent before any output is written, so if the call throws, the
				// echoed outputs and result keep their earlier values.
				LODGroupIn.SendMessage((string)this.methodNameIn.Value, this.valueIn.Value);
				this.methodNameOut.Value = this.methodNameIn.Value;
				this.valueOut.Value = this.valueIn.Value;
				// The instance goes into result so a later block can reach the same LODGroup
				// without rewiring the original input.
				this.result.Value = LODGroupIn;
				ActivateTrigger();
			}
		}
	}

}
