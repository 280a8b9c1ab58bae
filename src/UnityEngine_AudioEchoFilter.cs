/*
 * Wraps members of Unity's AudioEchoFilter as visual logic blocks: getters and setters for tag,
 * name and hideFlags, component lookups, and a tag comparison. Each block declares Variable fields
 * for its ports, registers its named output triggers in OnInitializeDefaultData, and does its work
 * in the In entry method. In reads the target from AudioEchoFilterIn and converts it with as. A
 * null result sends a message to errorMessage and fires Error. Otherwise In calls the Unity
 * member, writes the outputs, then fires the parameterless ActivateTrigger. The CompareTag block
 * differs: it registers TRUE and FALSE, has no null branch, and routes on the boolean result.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Getter block that copies the component's tag string to tagOut; ParentName places it in the
	/// same inherited Get group as the name and hideFlags getters.
	/// </summary>
	[VisualLogicBlock("tag", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Get")]
	[VisualLogicBlockDescription("Return tag (String) property of AudioEchoFilter")]
	[Obsolete]
	public class AudioEchoFiltertagGet : LogicBlock
	{
		// Parameter: AudioEchoFilter
		public Variable AudioEchoFilterIn;

		// Parameter: tag
		[Parameter(VariableType.Out, typeof(string), Name = "tag")]
		public Variable tagOut;

		// Parameter: errorMessage
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the two outgoing triggers by name; In fires Error by that name on bad input
		/// and the parameterless ActivateTrigger on success.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>The <see cref="UnityEngine.AudioEchoFilter"/>'s tag.</summary>
		[EntryTrigger]
		public void In()
		{
			// The as conversion yields null both for an empty input and for a value of another
			// type, so both reach the Error branch; because UnityEngine.Object overloads ==, a
			// destroyed component also compares equal to null here.
			UnityEngine.AudioEchoFilter AudioEchoFilterValue = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
			if (AudioEchoFilterValue == null)
			{
				// The message is written before the trigger fires, so whatever runs off Error can
				// read it; tagOut is not touched and keeps whatever it held before.
				errorMessage.Value = "AudioEchoFilter is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				var tagTmpValue = AudioEchoFilterValue.tag;
				tagOut.Value = tagTmpValue;
				// Fires only after tagOut is written, so blocks connected downstream see the new
				// value.
				ActivateTrigger();
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Setter block that writes tagIn onto the component and forwards the same component on
	/// AudioEchoFilterOut so further blocks can act on it.
	/// </summary>
	[VisualLogicBlockDescription("Sets tag (String) property of AudioEchoFilter")]
	[VisualLogicBlock("tag", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Set")]
	[Obsolete]
	public class AudioEchoFiltertagSet : LogicBlock
	{
		// Parameter: AudioEchoFilter
		public Variable AudioEchoFilterIn;

		// Parameter: tag
		[Parameter(VariableType.In, typeof(string), Name = "tag")]
		public Variable tagIn;

		// Parameter: AudioEchoFilter
		public Variable AudioEchoFilterOut;

		// Parameter: errorMessage
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>The <see cref="UnityEngine.AudioEchoFilter"/>'s tag.</summary>
		[EntryTrigger]
		public void In()
		{
			UnityEngine.AudioEchoFilter AudioEchoFilterValue = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
			if (AudioEchoFilterValue == null)
			{
				errorMessage.Value = "AudioEchoFilter is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// The string cast lets a null input through as null and throws for a value of
				// another type; in that case neither the output nor the trigger is reached.
				AudioEchoFilterValue.tag = (string)tagIn.Value;
				// Assigns the same reference, not a copy, so later blocks operate on the component
				// just modified.
				AudioEchoFilterOut.Value = AudioEchoFilterValue;
				ActivateTrigger();
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Getter for the object's name, with the same shape as the tag getter and differing only in
	/// the property read.
	/// </summary>
	[VisualLogicBlockDescription("Return name (String) property of AudioEchoFilter")]
	[Obsolete]
	[VisualLogicBlock("name", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Get")]
	public class AudioEchoFilternameGet : LogicBlock
	{
		// Parameter: AudioEchoFilter
		public Variable AudioEchoFilterIn;

		// Parameter: name
		[Parameter(VariableType.Out, typeof(string), Name = "name")]
		public Variable nameOut;

		// Parameter: errorMessage
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>The <see cref="UnityEngine.AudioEchoFilter"/>'s name.</summary>
		[EntryTrigger]
		public void In()
		{
			UnityEngine.AudioEchoFilter AudioEchoFilterValue = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
			if (AudioEchoFilterValue == null)
			{
				// On this path nameOut is not written, so it keeps its earlier value.
				errorMessage.Value = "AudioEchoFilter is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				var nameTmpValue = AudioEchoFilterValue.name;
				nameOut.Value = nameTmpValue;
				ActivateTrigger();
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Setter for name; on success it forwards the modified component on AudioEchoFilterOut.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Sets name (String) property of AudioEchoFilter")]
	[VisualLogicBlock("name", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Set")]
	public class AudioEchoFilternameSet : LogicBlock
	{
		// Parameter: AudioEchoFilter
		public Variable AudioEchoFilterIn;

		// Parameter: name
		[Parameter(VariableType.In, typeof(string), Name = "name")]
		public Variable nameIn;

		// Parameter: AudioEchoFilter
		public Variable AudioEchoFilterOut;

		// Parameter: errorMessage
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>The <see cref="UnityEngine.AudioEchoFilter"/>'s name.</summary>
		[EntryTrigger]
		public void In()
		{
			UnityEngine.AudioEchoFilter AudioEchoFilterValue = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
			if (AudioEchoFilterValue == null)
			{
				errorMessage.Value = "AudioEchoFilter is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// A component's name is shared with its GameObject in Unity, so this renames the
				// whole object, not just the filter.
				AudioEchoFilterValue.name = (string)nameIn.Value;
				AudioEchoFilterOut.Value = AudioEchoFilterValue;
				ActivateTrigger();
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Reads hideFlags, a flags enum, into hideflagsOut.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("hideFlags", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Get")]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of AudioEchoFilter")]
	public class AudioEchoFilterhideFlagsGet : LogicBlock
	{
		// Parameter: AudioEchoFilter
		public Variable AudioEchoFilterIn;

		// Parameter: hideFlags
		[Parameter(VariableType.Out, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;

		// Parameter: errorMessage
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>The <see cref="UnityEngine.AudioEchoFilter"/>'s hideFlags.</summary>
		[EntryTrigger]
		public void In()
		{
			UnityEngine.AudioEchoFilter AudioEchoFilterValue = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
			if (AudioEchoFilterValue == null)
			{
				errorMessage.Value = "AudioEchoFilter is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				var hideFlagsTmpValue = AudioEchoFilterValue.hideFlags;
				// Combined flags come out as one enum value; nothing here splits them into
				// separate bits.
				hideflagsOut.Value = hideFlagsTmpValue;
				ActivateTrigger();
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Setter for hideFlags; the incoming value replaces the whole flag set rather than adding bits
	/// to it.
	/// </summary>
	[Obsolete]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of AudioEchoFilter")]
	[VisualLogicBlock("hideFlags", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Set")]
	public class AudioEchoFilterhideFlagsSet : LogicBlock
	{
		// Parameter: AudioEchoFilter
		public Variable AudioEchoFilterIn;

		// Parameter: hideFlags
		[Parameter(VariableType.In, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;

		// Parameter: AudioEchoFilter
		public Variable AudioEchoFilterOut;

		// Parameter: errorMessage
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>The <see cref="UnityEngine.AudioEchoFilter"/>'s hideFlags.</summary>
		[EntryTrigger]
		public void In()
		{
			UnityEngine.AudioEchoFilter AudioEchoFilterValue = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
			if (AudioEchoFilterValue == null)
			{
				errorMessage.Value = "AudioEchoFilter is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// The enum cast throws when the input holds no value or a type that cannot
				// convert, so such input never reaches the output or the trigger.
				AudioEchoFilterValue.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
				AudioEchoFilterOut.Value = AudioEchoFilterValue;
				ActivateTrigger();
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Looks up one component by Type on the same GameObject and echoes the requested type back
	/// out.
	/// </summary>
	[VisualLogicBlock("GetComponent", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
	[VisualLogicBlockDescription("AudioEchoFilter.GetComponent()\r\n\r\nInput parameters:\r\n - AudioEchoFilter Instance (AudioEchoFilter)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
	[Obsolete]
	public class AudioEchoFilterGetComponentDo : LogicBlock
	{
		// Parameter: AudioEchoFilter
		public Variable AudioEchoFilterIn;

		// Parameter: errorMessage
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		// Parameter: type
		[Parameter(VariableType.In, typeof(Type), Name = "type")]
		public Variable typeIn;

		// Parameter: type
		[Parameter(VariableType.Out, typeof(Type), Name = "type")]
		public Variable typeOut;

		// Parameter: result
		[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>AudioEchoFilter.GetComponent()</summary>
		[EntryTrigger]
		public void In()
		{
			var AudioEchoFilterValue = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
			if (AudioEchoFilterValue == null)
			{
				// Blocks that call methods use the wording 'Instance is NULL', which differs from
				// the property blocks, so any downstream check on the text must match each form.
				errorMessage.Value = "AudioEchoFilter Instance is NULL";
				ActivateTrigger("Error");
				// The early return stands in for the property blocks' if/else and leaves result
				// and typeOut untouched on error.
				return;
			}
			// result is written before the echo, so if the cast or call throws, typeOut is not
			// updated either. A type with no match on the object gives null in result, and the
			// success trigger still fires.
			result.Value = AudioEchoFilterValue.GetComponent((System.Type)typeIn.Value);
			// Echoes the raw input value rather than the cast one.
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Same lookup keyed by a type-name string instead of a Type, shown under the same GetComponent
	/// label.
	/// </summary>
	[VisualLogicBlock("GetComponent", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
	[VisualLogicBlockDescription("AudioEchoFilter.GetComponent()\r\n\r\nInput parameters:\r\n - AudioEchoFilter Instance (AudioEchoFilter)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
	[Obsolete]
	public class AudioEchoFilterGetComponentDo1 : LogicBlock
	{
		// Parameter: AudioEchoFilter
		public Variable AudioEchoFilterIn;

		// Parameter: errorMessage
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		// Parameter: type
		[Parameter(VariableType.In, typeof(string), Name = "type")]
		public Variable typeIn;

		// Parameter: type
		[Parameter(VariableType.Out, typeof(string), Name = "type")]
		public Variable typeOut;

		// Parameter: result
		[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>AudioEchoFilter.GetComponent()</summary>
		[EntryTrigger]
		public void In()
		{
			var AudioEchoFilterValue = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
			if (AudioEchoFilterValue == null)
			{
				errorMessage.Value = "AudioEchoFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// For example, "AudioSource" finds that component if one is present; an unknown name
			// gives null rather than an error, and the success trigger still fires.
			result.Value = AudioEchoFilterValue.GetComponent((string)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Searches the object and its descendants for the first component of type t.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
	[VisualLogicBlockDescription("AudioEchoFilter.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - AudioEchoFilter Instance (AudioEchoFilter)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	public class AudioEchoFilterGetComponentInChildrenDo : LogicBlock
	{
		// Parameter: AudioEchoFilter
		public Variable AudioEchoFilterIn;

		// Parameter: errorMessage
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		// Parameter: t
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn;

		// Parameter: t
		[Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut;

		// Parameter: result
		[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>AudioEchoFilter.GetComponentInChildren()</summary>
		[EntryTrigger]
		public void In()
		{
			var AudioEchoFilterValue = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
			if (AudioEchoFilterValue == null)
			{
				errorMessage.Value = "AudioEchoFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// A match on the object itself is returned before any child is checked; the
			// one-argument overload skips inactive children.
			result.Value = AudioEchoFilterValue.GetComponentInChildren((System.Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Returns every matching component on the object and its children as an array.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
	[VisualLogicBlockDescription("AudioEchoFilter.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - AudioEchoFilter Instance (AudioEchoFilter)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
	public class AudioEchoFilterGetComponentsInChildrenDo : LogicBlock
	{
		// Parameter: AudioEchoFilter
		public Variable AudioEchoFilterIn;

		// Parameter: errorMessage
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		// Parameter: t
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn;

		// Parameter: t
		[Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut;

		// Parameter: result
		[Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>AudioEchoFilter.GetComponentsInChildren()</summary>
		[EntryTrigger]
		public void In()
		{
			var AudioEchoFilterValue = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
			if (AudioEchoFilterValue == null)
			{
				errorMessage.Value = "AudioEchoFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Without an includeInactive argument, components on inactive children are left out;
			// an empty array, not null, comes back when nothing matches.
			result.Value = AudioEchoFilterValue.GetComponentsInChildren((System.Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Variant that adds an includeInactive flag; both inputs are echoed to outputs after the call.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
	[VisualLogicBlockDescription("AudioEchoFilter.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - AudioEchoFilter Instance (AudioEchoFilter)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
	public class AudioEchoFilterGetComponentsInChildrenDo1 : LogicBlock
	{
		// Parameter: AudioEchoFilter
		public Variable AudioEchoFilterIn;

		// Parameter: errorMessage
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		// Parameter: t
		[Parameter(VariableType.In, typeof(Type), Name = "t")]
		public Variable tIn;

		// Parameter: t
		[Parameter(VariableType.Out, typeof(Type), Name = "t")]
		public Variable tOut;

		// Parameter: includeInactive
		[Parameter(VariableType.In, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveIn;

		// Parameter: includeInactive
		[Parameter(VariableType.Out, typeof(bool), Name = "includeInactive")]
		public Variable includeInactiveOut;

		// Parameter: result
		[Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>AudioEchoFilter.GetComponentsInChildren()</summary>
		[EntryTrigger]
		public void In()
		{
			var AudioEchoFilterValue = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
			if (AudioEchoFilterValue == null)
			{
				errorMessage.Value = "AudioEchoFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// For example, with includeInactive true a matching component on a disabled child is
			// included, and with false it is skipped; the bool cast throws if the input holds no
			// value.
			result.Value = AudioEchoFilterValue.GetComponentsInChildren((System.Type)tIn.Value, (bool)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// Both echoes run only after a successful call.
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Collects matching components on the same GameObject only, without searching children.
	/// </summary>
	[VisualLogicBlock("GetComponents", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
	[VisualLogicBlockDescription("AudioEchoFilter.GetComponents()\r\n\r\nInput parameters:\r\n - AudioEchoFilter Instance (AudioEchoFilter)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
	[Obsolete]
	public class AudioEchoFilterGetComponentsDo : LogicBlock
	{
		// Parameter: AudioEchoFilter
		public Variable AudioEchoFilterIn;

		// Parameter: errorMessage
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		// Parameter: type
		[Parameter(VariableType.In, typeof(Type), Name = "type")]
		public Variable typeIn;

		// Parameter: type
		[Parameter(VariableType.Out, typeof(Type), Name = "type")]
		public Variable typeOut;

		// Parameter: result
		[Parameter(VariableType.Out, typeof(UnityEngine.Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>AudioEchoFilter.GetComponents()</summary>
		[EntryTrigger]
		public void In()
		{
			var AudioEchoFilterValue = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
			if (AudioEchoFilterValue == null)
			{
				errorMessage.Value = "AudioEchoFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// A type with no matches gives an empty array, and the success trigger still fires.
			result.Value = AudioEchoFilterValue.GetComponents((System.Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Compares the component's tag and branches to TRUE or FALSE instead of Exit and Error.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("CompareTag", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Do")]
	[VisualLogicBlockDescription("AudioEchoFilter.CompareTag()\r\n\r\nInput parameters:\r\n - AudioEchoFilter Instance (AudioEchoFilter)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
	public class AudioEchoFilterCompareTagDo : LogicBlock
	{
		// Parameter: AudioEchoFilter
		public Variable AudioEchoFilterIn;

		// Parameter: errorMessage
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		// Parameter: tag
		[Parameter(VariableType.In, typeof(string), Name = "tag")]
		public Variable tagIn;

		// Parameter: tag
		[Parameter(VariableType.Out, typeof(string), Name = "tag")]
		public Variable tagOut;

		// Parameter: result
		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;

		/// <summary>
		/// Only TRUE and FALSE are registered; with no Error trigger, an exception inside In is not
		/// routed to any output.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		/// <summary>AudioEchoFilter.CompareTag()</summary>
		[EntryTrigger]
		public void In()
		{
			// A direct cast, unlike the as used elsewhere: a value of another type throws
			// InvalidCastException, and a null value reaches CompareTag through a null reference,
			// which throws.
			var AudioEchoFilterValue = (UnityEngine.AudioEchoFilter)AudioEchoFilterIn.Value;
			// The result is stored before branching, so blocks on either branch can read it.
			result.Value = AudioEchoFilterValue.CompareTag((string)tagIn.Value);
			tagOut.Value = tagIn.Value;
			// Reads the stored result back instead of keeping a local; true takes the
			// parameterless trigger and returns.
			if (((bool)result.Value))
			{
				ActivateTrigger();
				return;
			}
			// Any non-matching tag fires FALSE by name.
			ActivateTrigger("FALSE");
		}
	}
}
