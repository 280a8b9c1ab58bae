/*
 * Exposes members that AudioDistortionFilter inherits from UnityEngine.Object and Component as
 * visual logic blocks: setters for name and hideFlags, a getter for hideFlags, and calls for
 * component lookup, tag comparison and upward messaging. Each block is a LogicBlock. Its
 * OnInitializeDefaultData registers the block's named output triggers, and its In entry trigger
 * does the work when the graph fires it. Data moves through Variable fields: In reads the instance
 * and inputs from their Value, calls into Unity, writes results and copies the inputs to output
 * Variables, and then fires a trigger. Every block except CompareTag first casts the instance with
 * as; on a missing or wrongly typed instance it writes errorMessage and fires "Error" instead of
 * calling Unity.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Setter for the name that AudioDistortionFilter inherits from UnityEngine.Object; its
	/// ParentName groups it with the hideFlags setter further down.
	/// </summary>
	[VisualLogicBlockAttribute("name", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Set")]
	[VisualLogicBlockDescriptionAttribute("Sets name (String) property of AudioDistortionFilter")]
	[Obsolete]
	public class AudioDistortionFilternameSet : LogicBlock
	{
		/// <summary>
		/// Read as the target instance; any value that is not an AudioDistortionFilter, null
		/// included, sends In down the Error path.
		/// </summary>
		public Variable AudioDistortionFilterIn = null;
		
		/// <summary>
		/// Cast to string in In; a null Value casts to a null string without throwing, and that
		/// null is passed straight to the name property.
		/// </summary>
		[ParameterAttribute(VariableType.Input, typeof(System.String), Name = "name")]
		public Variable nameIn = null;
		
		/// <summary>
		/// Given the same instance after the write, so a block wired after this one keeps working
		/// on the renamed filter.
		/// </summary>
		public Variable AudioDistortionFilterOut = null;
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage = null;

		/// <summary>
		/// Registers both trigger names before In can fire them; In fires "Error" by name and uses
		/// the parameterless ActivateTrigger on success.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		

		[EntryTrigger]
		public void In()
		{		
			Boolean hasError = false;
			
			// The as cast yields null both when no value was supplied and when the value has
			// another type, so one check covers both cases.
			AudioDistortionFilter AudioDistortionFilterInCustom = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if (AudioDistortionFilterInCustom == null)
			{
				// The property blocks use this message text, while the method blocks below say
				// "Instance is NULL"; anything that matches on the text must allow for both.
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger("Error");
				// Returning here skips the write, so AudioDistortionFilterOut keeps whatever an
				// earlier run left in it.
				return;
			}

			if(!hasError)
			{
				((UnityEngine.Object)AudioDistortionFilterInCustom).name = (System.String)nameIn.Value;
				
				AudioDistortionFilterOut.Value = AudioDistortionFilterInCustom;
				// Fired last, so the output instance is already in place when the next block reads
				// it.
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Getter for the inherited hideFlags; it has no instance output, so downstream blocks get only
	/// the flags value and the trigger.
	/// </summary>
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Get")]
	[VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of AudioDistortionFilter")]
	[Obsolete]
	public class AudioDistortionFilterhideFlagsGet : LogicBlock
	{
		public Variable AudioDistortionFilterIn = null;
		
		/// <summary>
		/// Receives the flags as a boxed HideFlags enum value, copied at the moment In runs.
		/// </summary>
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut = null;
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage = null;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		

		[EntryTrigger]
		public void In()
		{		
			Boolean hasError = false;
			
			AudioDistortionFilter AudioDistortionFilterInCustom = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if (AudioDistortionFilterInCustom == null)
			{
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger("Error");
				// On this path hideflagsOut is not written and keeps its previous value.
				return;
			}

			if(!hasError)
			{
				// HideFlags is an enum, so the value stored here is a copy; later changes to the
				// object's flags do not show up in this output until In runs again.
				hideflagsOut.Value = ((UnityEngine.Object)AudioDistortionFilterInCustom).hideFlags;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Setter for the inherited hideFlags; it mirrors the name setter but takes an enum input.
	/// </summary>
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Set")]
	[VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of AudioDistortionFilter")]
	[Obsolete]
	public class AudioDistortionFilterhideFlagsSet : LogicBlock
	{
		public Variable AudioDistortionFilterIn = null;
		
		/// <summary>
		/// In unboxes this with a (HideFlags) cast, so Value must hold a boxed HideFlags; an empty
		/// Value makes that unboxing cast throw.
		/// </summary>
		[ParameterAttribute(VariableType.Input, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn = null;
		
		public Variable AudioDistortionFilterOut = null;
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage = null;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		

		[EntryTrigger]
		public void In()
		{		
			Boolean hasError = false;
			
			AudioDistortionFilter AudioDistortionFilterInCustom = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if (AudioDistortionFilterInCustom == null)
			{
				errorMessage.Value = "AudioDistortionFilter is NULL";
				ActivateTrigger("Error");
				return;
			}

			if(!hasError)
			{
				((UnityEngine.Object)AudioDistortionFilterInCustom).hideFlags = (HideFlags)hideFlagsIn.Value;
				
				// Set only after the flags are written, so chained blocks receive the filter with
				// its new flags.
				AudioDistortionFilterOut.Value = AudioDistortionFilterInCustom;
				ActivateTrigger();
			}
		}
	}

    //Specific Automated Block for: GetComponent
	//Has Instance: AudioDistortionFilter

	[VisualLogicBlockDescriptionAttribute("AudioDistortionFilter.GetComponent()\r\n\r\nInput parameters:\r\n - AudioDistortionFilter Instance (AudioDistortionFilter)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
	[VisualLogicBlockAttribute("GetComponent", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Do")]
	[Obsolete]
	public class AudioDistortionFilterGetComponentDo : LogicBlock
	{
		/// <summary>
		/// Instance whose GameObject is searched; read with as, so a wrong type is reported like a
		/// missing one.
		/// </summary>
		public Variable AudioDistortionFilterIn = null;
		
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage = null;

		/// <summary>
		/// Passed as the Type argument; the cast only checks that a non-null Value is a
		/// System.Type.
		/// </summary>
		[ParameterAttribute(VariableType.Input, typeof(System.Type), Name = "type")]
		public Variable typeIn = null;
		
		/// <summary>
		/// Copy of the input, so later blocks can reuse the same type without wiring it again.
		/// </summary>
		[ParameterAttribute(VariableType.Output, typeof(System.Type), Name = "type")]
		public Variable typeOut = null;
		/// <summary>
		/// Receives the matching Component from the filter's GameObject, or null when there is
		/// none; a null result still leaves through the success trigger.
		/// </summary>
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
		public Variable result = null;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{	
			AudioDistortionFilter AudioDistortionFilterInCustom = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if (AudioDistortionFilterInCustom == null)
			{
				errorMessage.Value = "AudioDistortionFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Nothing here catches exceptions from the Unity call, so one would leave In without
			// firing either trigger; the result is written before the copy and the trigger.
			result.Value = AudioDistortionFilterInCustom.GetComponent((System.Type)typeIn.Value);
			
			typeOut.Value = typeIn.Value;
			
			ActivateTrigger();
		}
	}

    //Specific Automated Block for: GetComponent
	//Has Instance: AudioDistortionFilter

	[VisualLogicBlockDescriptionAttribute("AudioDistortionFilter.GetComponent()\r\n\r\nInput parameters:\r\n - AudioDistortionFilter Instance (AudioDistortionFilter)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
	[VisualLogicBlockAttribute("GetComponent", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Do")]
	[Obsolete]
	public class AudioDistortionFilterGetComponentDo1 : LogicBlock
	{
		public Variable AudioDistortionFilterIn = null;
		
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage = null;

		/// <summary>
		/// Unlike the block above, this input is a string holding a type name, not a System.Type.
		/// </summary>
		[ParameterAttribute(VariableType.Input, typeof(System.String), Name = "type")]
		public Variable typeIn = null;
		
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "type")]
		public Variable typeOut = null;
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
		public Variable result = null;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{	
			AudioDistortionFilter AudioDistortionFilterInCustom = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if (AudioDistortionFilterInCustom == null)
			{
				errorMessage.Value = "AudioDistortionFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The string overload looks the component up by type name, for example "AudioSource"
			// returns that component if the GameObject has one, otherwise null.
			result.Value = AudioDistortionFilterInCustom.GetComponent((System.String)typeIn.Value);
			
			typeOut.Value = typeIn.Value;
			
			ActivateTrigger();
		}
	}

    //Specific Automated Block for: GetComponentInChildren
	//Has Instance: AudioDistortionFilter

	[VisualLogicBlockDescriptionAttribute("AudioDistortionFilter.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - AudioDistortionFilter Instance (AudioDistortionFilter)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	[VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Do")]
	[Obsolete]
	public class AudioDistortionFilterGetComponentInChildrenDo : LogicBlock
	{
		public Variable AudioDistortionFilterIn = null;
		
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage = null;

		/// <summary>
		/// Type to search for; the same value is copied to tOut after the call.
		/// </summary>
		[ParameterAttribute(VariableType.Input, typeof(System.Type), Name = "t")]
		public Variable tIn = null;
		
		[ParameterAttribute(VariableType.Output, typeof(System.Type), Name = "t")]
		public Variable tOut = null;
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Component), Name = "result")]
		public Variable result = null;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{	
			AudioDistortionFilter AudioDistortionFilterInCustom = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if (AudioDistortionFilterInCustom == null)
			{
				errorMessage.Value = "AudioDistortionFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Searches the filter's own GameObject and then its children, returning the first
			// match; this overload takes no includeInactive flag.
			result.Value = AudioDistortionFilterInCustom.GetComponentInChildren((System.Type)tIn.Value);
			
			tOut.Value = tIn.Value;
			
			ActivateTrigger();
		}
	}

    //Specific Automated Block for: GetComponentsInChildren
	//Has Instance: AudioDistortionFilter

	[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Do")]
	[VisualLogicBlockDescriptionAttribute("AudioDistortionFilter.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - AudioDistortionFilter Instance (AudioDistortionFilter)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
	[Obsolete]
	public class AudioDistortionFilterGetComponentsInChildrenDo : LogicBlock
	{
		public Variable AudioDistortionFilterIn = null;
		
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage = null;

		/// <summary>
		/// Type to collect; echoed to tOut once the array is built.
		/// </summary>
		[ParameterAttribute(VariableType.Input, typeof(System.Type), Name = "t")]
		public Variable tIn = null;
		
		[ParameterAttribute(VariableType.Output, typeof(System.Type), Name = "t")]
		public Variable tOut = null;
		/// <summary>
		/// Receives a Component array; when nothing matches, Unity returns an empty array rather
		/// than null.
		/// </summary>
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result = null;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{	
			AudioDistortionFilter AudioDistortionFilterInCustom = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if (AudioDistortionFilterInCustom == null)
			{
				errorMessage.Value = "AudioDistortionFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Collects matches from the filter's GameObject and all its children, in one call.
			result.Value = AudioDistortionFilterInCustom.GetComponentsInChildren((System.Type)tIn.Value);
			
			tOut.Value = tIn.Value;
			
			ActivateTrigger();
		}
	}

    //Specific Automated Block for: GetComponentsInChildren
	//Has Instance: AudioDistortionFilter

	[VisualLogicBlockDescriptionAttribute("AudioDistortionFilter.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - AudioDistortionFilter Instance (AudioDistortionFilter)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
	[VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Do")]
	[Obsolete]
	public class AudioDistortionFilterGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable AudioDistortionFilterIn = null;
		
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage = null;

		[ParameterAttribute(VariableType.Input, typeof(System.Type), Name = "t")]
		public Variable tIn = null;
		
		[ParameterAttribute(VariableType.Output, typeof(System.Type), Name = "t")]
		public Variable tOut = null;
		
		/// <summary>
		/// Unboxed with a (Boolean) cast in In, so Value must hold a boxed bool before the block
		/// runs.
		/// </summary>
		[ParameterAttribute(VariableType.Input, typeof(System.Boolean), Name = "includeInactive")]
		public Variable includeInactiveIn = null;
		
		[ParameterAttribute(VariableType.Output, typeof(System.Boolean), Name = "includeInactive")]
		public Variable includeInactiveOut = null;
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result = null;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{	
			AudioDistortionFilter AudioDistortionFilterInCustom = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if (AudioDistortionFilterInCustom == null)
			{
				errorMessage.Value = "AudioDistortionFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// With includeInactive true, components on inactive children are collected too; with
			// false the call behaves like the block above.
			result.Value = AudioDistortionFilterInCustom.GetComponentsInChildren((System.Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);
			
			tOut.Value = tIn.Value;
			// Both inputs are copied out after the call, so downstream blocks see the exact
			// arguments used.
			includeInactiveOut.Value = includeInactiveIn.Value;
			
			ActivateTrigger();
		}
	}

    //Specific Automated Block for: GetComponents
	//Has Instance: AudioDistortionFilter

	[VisualLogicBlockDescriptionAttribute("AudioDistortionFilter.GetComponents()\r\n\r\nInput parameters:\r\n - AudioDistortionFilter Instance (AudioDistortionFilter)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
	[VisualLogicBlockAttribute("GetComponents", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Do")]
	[Obsolete]
	public class AudioDistortionFilterGetComponentsDo : LogicBlock
	{
		public Variable AudioDistortionFilterIn = null;
		
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage = null;

		[ParameterAttribute(VariableType.Input, typeof(System.Type), Name = "type")]
		public Variable typeIn = null;
		
		[ParameterAttribute(VariableType.Output, typeof(System.Type), Name = "type")]
		public Variable typeOut = null;
		/// <summary>
		/// Array of every component of the given type on the filter's own GameObject; children are
		/// not searched.
		/// </summary>
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result = null;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{	
			AudioDistortionFilter AudioDistortionFilterInCustom = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if (AudioDistortionFilterInCustom == null)
			{
				errorMessage.Value = "AudioDistortionFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Only the filter's GameObject is searched, unlike the GetComponentsInChildren blocks.
			result.Value = AudioDistortionFilterInCustom.GetComponents((System.Type)typeIn.Value);
			
			typeOut.Value = typeIn.Value;
			
			ActivateTrigger();
		}
	}

    //Specific Automated Block for: CompareTag
	//Has Instance: AudioDistortionFilter

	[VisualLogicBlockDescriptionAttribute("AudioDistortionFilter.CompareTag()\r\n\r\nInput parameters:\r\n - AudioDistortionFilter Instance (AudioDistortionFilter)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
	[VisualLogicBlockAttribute("CompareTag", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Do")]
	[Obsolete]
	public class AudioDistortionFilterCompareTagDo : LogicBlock
	{
		public Variable AudioDistortionFilterIn = null;
		
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage = null;

		[ParameterAttribute(VariableType.Input, typeof(System.String), Name = "tag")]
		public Variable tagIn = null;
		
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "tag")]
		public Variable tagOut = null;
		[ParameterAttribute(VariableType.Output, typeof(System.Boolean), Name = "result")]
		public Variable result = null;


		/// <summary>
		/// Registers only TRUE and FALSE; this block has no Error trigger, matching the lack of a
		/// null check in In.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{	
			// A direct cast, not as: the instance must be set before In runs, since a value of
			// another type throws InvalidCastException and a null reference fails at the
			// CompareTag call.
			AudioDistortionFilter AudioDistortionFilterInCustom = (AudioDistortionFilter)AudioDistortionFilterIn.Value;
			result.Value = AudioDistortionFilterInCustom.CompareTag((System.String)tagIn.Value);
			
			// Copied before branching, so whichever trigger fires, tagOut already holds the tag
			// that was tested.
			tagOut.Value = tagIn.Value;
			
			// result is read back and unboxed to pick the branch; for a GameObject tagged "Player"
			// and tagIn "Player" the result is true and the parameterless ActivateTrigger fires,
			// any other tag fires FALSE.
			if ((Boolean)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}

    //Specific Automated Block for: SendMessageUpwards
	//Has Instance: AudioDistortionFilter

	[VisualLogicBlockDescriptionAttribute("AudioDistortionFilter.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - AudioDistortionFilter Instance (AudioDistortionFilter)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Do")]
	[Obsolete]
	public class AudioDistortionFilterSendMessageUpwardsDo : LogicBlock
	{
		public Variable AudioDistortionFilterIn = null;
		
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage = null;

		[ParameterAttribute(VariableType.Input, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn = null;
		
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut = null;
		
		[ParameterAttribute(VariableType.Input, typeof(System.Object), Name = "value")]
		public Variable valueIn = null;
		
		[ParameterAttribute(VariableType.Output, typeof(System.Object), Name = "value")]
		public Variable valueOut = null;
		
		/// <summary>
		/// Unboxed with a (SendMessageOptions) cast, so Value must hold a boxed SendMessageOptions.
		/// </summary>
		[ParameterAttribute(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsIn = null;
		
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = "options")]
		public Variable optionsOut = null;
		/// <summary>
		/// Carries no ParameterAttribute; In fills it with the instance itself, not a return value.
		/// </summary>
		public Variable result = null;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{	
			AudioDistortionFilter AudioDistortionFilterInCustom = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if (AudioDistortionFilterInCustom == null)
			{
				errorMessage.Value = "AudioDistortionFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Calls the method named in methodNameIn on every MonoBehaviour of the filter's
			// GameObject and of each ancestor, passing valueIn as the argument.
			AudioDistortionFilterInCustom.SendMessageUpwards((System.String)methodNameIn.Value, (System.Object)valueIn.Value, (SendMessageOptions)optionsIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			// SendMessageUpwards returns nothing, so result is given the instance that sent the
			// message.
			result.Value = AudioDistortionFilterInCustom;
			
			ActivateTrigger();
		}
	}

    //Specific Automated Block for: SendMessageUpwards
	//Has Instance: AudioDistortionFilter

	[VisualLogicBlockDescriptionAttribute("AudioDistortionFilter.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - AudioDistortionFilter Instance (AudioDistortionFilter)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/AudioDistortionFilter", ParentName = "[Inherited] AudioDistortionFilter Do")]
	[Obsolete]
	public class AudioDistortionFilterSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable AudioDistortionFilterIn = null;
		
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage = null;

		[ParameterAttribute(VariableType.Input, typeof(System.String), Name = "methodName")]
		public Variable methodNameIn = null;
		
		[ParameterAttribute(VariableType.Output, typeof(System.String), Name = "methodName")]
		public Variable methodNameOut = null;
		
		[ParameterAttribute(VariableType.Input, typeof(System.Object), Name = "value")]
		public Variable valueIn = null;
		
		[ParameterAttribute(VariableType.Output, typeof(System.Object), Name = "value")]
		public Variable valueOut = null;
		/// <summary>
		/// As in the block above, it has no ParameterAttribute and receives the sending instance.
		/// </summary>
		public Variable result = null;


		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{	
			AudioDistortionFilter AudioDistortionFilterInCustom = AudioDistortionFilterIn.Value as AudioDistortionFilter;
			if (AudioDistortionFilterInCustom == null)
			{
				errorMessage.Value = "AudioDistortionFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// This overload takes no options argument, so Unity's default SendMessageOptions
			// applies.
			AudioDistortionFilterInCustom.SendMessageUpwards((System.String)methodNameIn.Value, (System.Object)valueIn.Value);
			
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			// All outputs are written before the trigger, so the next block sees the method name,
			// value and instance together.
			result.Value = AudioDistortionFilterInCustom;
			
			ActivateTrigger();
		}
	}

}
