/*
 * Exposes single properties of a Unity AnimationState as visual logic blocks, with one class for
 * each read or write, all under the UnityEngine/AnimationState category. Each block registers Exit
 * and Error output triggers when its default data is initialized, and does its work when its In
 * entry trigger fires. In converts AnimationStateIn to an AnimationState. If the result is null,
 * it writes "AnimationState is NULL" to errorMessage and fires Error. Otherwise a Get block copies
 * one property into its output variable, and a Set block casts its input onto the property and
 * hands the same state on through AnimationStateOut; both then fire the parameterless trigger.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Writes AnimationState.enabled from the boolean input. Every Set block below has the same
	/// four fields: the state to change, the new value, the state passed on, and an error text.
	/// </summary>
	[VisualLogicBlock("enabled", "UnityEngine/AnimationState", ParentName="AnimationState Set")]
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of AnimationState")]
	public class AnimationStateenabledSet : LogicBlock
	{
		/// <summary>
		/// Read with an as cast, so a value that is not an AnimationState is handled the same way
		/// as an empty one.
		/// </summary>
		public Variable AnimationStateIn;
		[Parameter(VariableType.Input, typeof(bool), Name="enabled")]
		public Variable enabledIn;
		/// <summary>
		/// Receives the state after the write, so several Set blocks can be chained to change more
		/// than one property of one AnimationState in turn.
		/// </summary>
		public Variable AnimationStateOut;
		/// <summary>
		/// Written only on the error path. A successful run leaves any text from an earlier failure
		/// in place.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Declares the two outgoing triggers, Exit and Error, that In chooses between. In names
		/// only Error explicitly.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// Entry point for the block. Either it fires Error and leaves AnimationStateOut untouched,
		/// or it writes the property, sets the output and fires the parameterless trigger.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// Constant true, used only in the comparison further down.
			bool flag = true;
			UnityEngine.AnimationState animationState = this.AnimationStateIn.Value as UnityEngine.AnimationState;
			// Example: if the input is unconnected or holds a string, the as cast returns null,
			// flag2 is false and the error branch runs.
			bool flag2 = animationState != null;
			if (!flag2)
			{
				// The text is stored before Error fires, so blocks run from that trigger already
				// see it.
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
			}
			else
			{
				// In this branch flag2 and flag are both true, so this test always passes once the
				// null check has.
				if (flag2 == flag)
				{
					// Only the AnimationState input is checked. The enabled value is cast directly
					// with no test of its own, so a problem with it is never reported through
					// errorMessage or Error.
					animationState.enabled = (bool)this.enabledIn.Value;
					// The output is set before the trigger fires, so the next block receives the
					// state that was just changed.
					this.AnimationStateOut.Value = animationState;
					// The parameterless overload is the success path, as opposed to the named
					// Error trigger above.
					this.ActivateTrigger();
				}
			}
		}
	}
	/// <summary>
	/// Reads AnimationState.weight into weightOut. Get blocks have no AnimationStateOut, so only
	/// the property value leaves the block.
	/// </summary>
	[VisualLogicBlock("weight", "UnityEngine/AnimationState", ParentName="AnimationState Get")]
	[VisualLogicBlockDescription("Return weight (Single) property of AnimationState")]
	public class AnimationStateweightGet : LogicBlock
	{
		public Variable AnimationStateIn;
		public Variable weightOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// Uses the same check as the setters. A non-AnimationState input ends on Error and
		/// weightOut is not written.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			UnityEngine.AnimationState animationState = this.AnimationStateIn.Value as UnityEngine.AnimationState;
			bool flag2 = animationState != null;
			if (!flag2)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
			}
			else
			{
				if (flag2 == flag)
				{
					// Stored before the trigger fires, so blocks run from it read this weight.
					this.weightOut.Value = animationState.weight;
					this.ActivateTrigger();
				}
			}
		}
	}
	/// <summary>
	/// Writes AnimationState.weight from weightIn and passes the state on. It follows the same null
	/// check and output order as the enabled setter.
	/// </summary>
	[VisualLogicBlock("weight", "UnityEngine/AnimationState", ParentName="AnimationState Set")]
	[VisualLogicBlockDescription("Sets weight (Single) property of AnimationState")]
	public class AnimationStateweightSet : LogicBlock
	{
		public Variable AnimationStateIn;
		public Variable weightIn;
		public Variable AnimationStateOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			UnityEngine.AnimationState animationState = this.AnimationStateIn.Value as UnityEngine.AnimationState;
			bool flag2 = animationState != null;
			if (!flag2)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
			}
			else
			{
				if (flag2 == flag)
				{
					// weightIn is cast straight to float. The null check above covers only the
					// state, not this value.
					animationState.weight = (float)this.weightIn.Value;
					this.AnimationStateOut.Value = animationState;
					this.ActivateTrigger();
				}
			}
		}
	}
	/// <summary>
	/// Reads AnimationState.wrapMode and stores the WrapMode enum value in wrapmodeOut.
	/// </summary>
	[VisualLogicBlock("wrapMode", "UnityEngine/AnimationState", ParentName="AnimationState Get")]
	[VisualLogicBlockDescription("Return wrapMode (WrapMode) property of AnimationState")]
	public class AnimationStatewrapModeGet : LogicBlock
	{
		public Variable AnimationStateIn;
		public Variable wrapmodeOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// A null or wrongly typed state fires Error and leaves wrapmodeOut as it was.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			UnityEngine.AnimationState animationState = this.AnimationStateIn.Value as UnityEngine.AnimationState;
			bool flag2 = animationState != null;
			if (!flag2)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
			}
			else
			{
				if (flag2 == flag)
				{
					this.wrapmodeOut.Value = animationState.wrapMode;
					this.ActivateTrigger();
				}
			}
		}
	}
	/// <summary>
	/// Writes AnimationState.wrapMode from wrapModeIn and passes the state on through
	/// AnimationStateOut.
	/// </summary>
	[VisualLogicBlock("wrapMode", "UnityEngine/AnimationState", ParentName="AnimationState Set")]
	[VisualLogicBlockDescription("Sets wrapMode (WrapMode) property of AnimationState")]
	public class AnimationStatewrapModeSet : LogicBlock
	{
		public Variable AnimationStateIn;
		public Variable wrapModeIn;
		public Variable AnimationStateOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			UnityEngine.AnimationState animationState = this.AnimationStateIn.Value as UnityEngine.AnimationState;
			bool flag2 = animationState != null;
			if (!flag2)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
			}
			else
			{
				if (flag2 == flag)
				{
					// The enum cast is the only conversion. A C# enum cast does not check the
					// value against the defined WrapMode members.
					animationState.wrapMode = (UnityEngine.WrapMode)this.wrapModeIn.Value;
					this.AnimationStateOut.Value = animationState;
					this.ActivateTrigger();
				}
			}
		}
	}
	/// <summary>
	/// Reads AnimationState.time. Its output field carries a Parameter attribute that declares a
	/// float named time.
	/// </summary>
	[VisualLogicBlock("time", "UnityEngine/AnimationState", ParentName="AnimationState Get")]
	[VisualLogicBlockDescription("Return time (Single) property of AnimationState")]
	public class AnimationStatetimeGet : LogicBlock
	{
		public Variable AnimationStateIn;
		[Parameter(VariableType.Output, typeof(float), Name="time")]
		public Variable timeOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// The time is read only after the null check, so an unconnected input yields the error
		/// text and no time value.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			UnityEngine.AnimationState animationState = this.AnimationStateIn.Value as UnityEngine.AnimationState;
			bool flag2 = animationState != null;
			if (!flag2)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
			}
			else
			{
				if (flag2 == flag)
				{
					this.timeOut.Value = animationState.time;
					this.ActivateTrigger();
				}
			}
		}
	}
	/// <summary>
	/// Writes AnimationState.time from the float input timeIn. This sets the playback position of
	/// that state directly.
	/// </summary>
	[VisualLogicBlock("time", "UnityEngine/AnimationState", ParentName="AnimationState Set")]
	[VisualLogicBlockDescription("Sets time (Single) property of AnimationState")]
	public class AnimationStatetimeSet : LogicBlock
	{
		public Variable AnimationStateIn;
		[Parameter(VariableType.Input, typeof(float), Name="time")]
		public Variable timeIn;
		public Variable AnimationStateOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			UnityEngine.AnimationState animationState = this.AnimationStateIn.Value as UnityEngine.AnimationState;
			bool flag2 = animationState != null;
			if (!flag2)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
			}
			else
			{
				if (flag2 == flag)
				{
					// The write happens before the state is handed on, so chained blocks see the
					// new position.
					animationState.time = (float)this.timeIn.Value;
					this.AnimationStateOut.Value = animationState;
					this.ActivateTrigger();
				}
			}
		}
	}
	/// <summary>
	/// Reads AnimationState.normalizedTime, the playback position scaled so that 1 is the end of
	/// the clip. For a 2 second clip at time 1, it returns 0.5.
	/// </summary>
	[VisualLogicBlock("normalizedTime", "UnityEngine/AnimationState", ParentName="AnimationState Get")]
	[VisualLogicBlockDescription("Return normalizedTime (Single) property of AnimationState")]
	public class AnimationStatenormalizedTimeGet : LogicBlock
	{
		public Variable AnimationStateIn;
		public Variable normalizedtimeOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			UnityEngine.AnimationState animationState = this.AnimationStateIn.Value as UnityEngine.AnimationState;
			bool flag2 = animationState != null;
			if (!flag2)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
			}
			else
			{
				if (flag2 == flag)
				{
					this.normalizedtimeOut.Value = animationState.normalizedTime;
					this.ActivateTrigger();
				}
			}
		}
	}
	/// <summary>
	/// Writes AnimationState.normalizedTime. With the same 2 second clip, an input of 0.25 places
	/// playback at 0.5 seconds.
	/// </summary>
	[VisualLogicBlock("normalizedTime", "UnityEngine/AnimationState", ParentName="AnimationState Set")]
	[VisualLogicBlockDescription("Sets normalizedTime (Single) property of AnimationState")]
	public class AnimationStatenormalizedTimeSet : LogicBlock
	{
		public Variable AnimationStateIn;
		public Variable normalizedTimeIn;
		public Variable AnimationStateOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			UnityEngine.AnimationState animationState = this.AnimationStateIn.Value as UnityEngine.AnimationState;
			bool flag2 = animationState != null;
			if (!flag2)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
			}
			else
			{
				if (flag2 == flag)
				{
					// normalizedTimeIn is cast to float with no check of its own, unlike the state
					// input above.
					animationState.normalizedTime = (float)this.normalizedTimeIn.Value;
					this.AnimationStateOut.Value = animationState;
					this.ActivateTrigger();
				}
			}
		}
	}
	/// <summary>
	/// Reads AnimationState.speed into speedOut after the usual null check.
	/// </summary>
	[VisualLogicBlock("speed", "UnityEngine/AnimationState", ParentName="AnimationState Get")]
	[VisualLogicBlockDescription("Return speed (Single) property of AnimationState")]
	public class AnimationStatespeedGet : LogicBlock
	{
		public Variable AnimationStateIn;
		public Variable speedOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			UnityEngine.AnimationState animationState = this.AnimationStateIn.Value as UnityEngine.AnimationState;
			bool flag2 = animationState != null;
			if (!flag2)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
			}
			else
			{
				if (flag2 == flag)
				{
					this.speedOut.Value = animationState.speed;
					this.ActivateTrigger();
				}
			}
		}
	}
	/// <summary>
	/// Writes AnimationState.speed from speedIn, cast to float, and then hands the state on.
	/// </summary>
	[VisualLogicBlock("speed", "UnityEngine/AnimationState", ParentName="AnimationState Set")]
	[VisualLogicBlockDescription("Sets speed (Single) property of AnimationState")]
	public class AnimationStatespeedSet : LogicBlock
	{
		public Variable AnimationStateIn;
		public Variable speedIn;
		public Variable AnimationStateOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			UnityEngine.AnimationState animationState = this.AnimationStateIn.Value as UnityEngine.AnimationState;
			bool flag2 = animationState != null;
			if (!flag2)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
			}
			else
			{
				if (flag2 == flag)
				{
					// Only the state is validated. The speed value itself is neither range-checked
					// nor clamped here.
					animationState.speed = (float)this.speedIn.Value;
					this.AnimationStateOut.Value = animationState;
					this.ActivateTrigger();
				}
			}
		}
	}
	/// <summary>
	/// Reads AnimationState.normalizedSpeed into normalizedspeedOut.
	/// </summary>
	[VisualLogicBlock("normalizedSpeed", "UnityEngine/AnimationState", ParentName="AnimationState Get")]
	[VisualLogicBlockDescription("Return normalizedSpeed (Single) property of AnimationState")]
	public class AnimationStatenormalizedSpeedGet : LogicBlock
	{
		public Variable AnimationStateIn;
		public Variable normalizedspeedOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			UnityEngine.AnimationState animationState = this.AnimationStateIn.Value as UnityEngine.AnimationState;
			bool flag2 = animationState != null;
			if (!flag2)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
			}
			else
			{
				if (flag2 == flag)
				{
					this.normalizedspeedOut.Value = animationState.normalizedSpeed;
					this.ActivateTrigger();
				}
			}
		}
	}
	/// <summary>
	/// Writes AnimationState.normalizedSpeed from normalizedSpeedIn, cast to float, and hands the
	/// same state on through AnimationStateOut.
	/// </summary>
	[VisualLogicBlock("normalizedSpeed", "UnityEngine/AnimationState", ParentName="AnimationState Set")]
	[VisualLogicBlockDescription("Sets normalizedSpeed (Single) property of AnimationState")]
	public class AnimationStatenormalizedSpeedSet : LogicBlock
	{
		public Variable AnimationStateIn;
		public Variable normalizedSpeedIn;
		public Variable AnimationStateOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			UnityEngine.AnimationState animationState = this.AnimationStateIn.Value as UnityEngine.AnimationState;
			bool flag2 = animationState != null;
			if (!flag2)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
			}
			else
			{
				if (flag2 == flag)
				{
					animationState.normalizedSpeed = (float)this.normalizedSpeedIn.Value;
					this.AnimationStateOut.Value = animationState;
					this.ActivateTrigger();
				}
			}
		}
	}
	/// <summary>
	/// Reads AnimationState.length into lengthOut. This is the value that time and normalizedTime
	/// are related through.
	/// </summary>
	[VisualLogicBlock("length", "UnityEngine/AnimationState", ParentName="AnimationState Get")]
	[VisualLogicBlockDescription("Return length (Single) property of AnimationState")]
	public class AnimationStatelengthGet : LogicBlock
	{
		public Variable AnimationStateIn;
		public Variable lengthOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// On a null or wrongly typed state, lengthOut is not written and Error fires.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			UnityEngine.AnimationState animationState = this.AnimationStateIn.Value as UnityEngine.AnimationState;
			bool flag2 = animationState != null;
			if (!flag2)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
			}
			else
			{
				if (flag2 == flag)
				{
					this.lengthOut.Value = animationState.length;
					this.ActivateTrigger();
				}
			}
		}
	}
	/// <summary>
	/// Reads AnimationState.layer, an Int32, into layerOut.
	/// </summary>
	[VisualLogicBlock("layer", "UnityEngine/AnimationState", ParentName="AnimationState Get")]
	[VisualLogicBlockDescription("Return layer (Int32) property of AnimationState")]
	public class AnimationStatelayerGet : LogicBlock
	{
		public Variable AnimationStateIn;
		public Variable layerOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			UnityEngine.AnimationState animationState = this.AnimationStateIn.Value as UnityEngine.AnimationState;
			bool flag2 = animationState != null;
			if (!flag2)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
			}
			else
			{
				if (flag2 == flag)
				{
					this.layerOut.Value = animationState.layer;
					this.ActivateTrigger();
				}
			}
		}
	}
	/// <summary>
	/// Writes AnimationState.layer from layerIn, cast to int, and passes the state on.
	/// </summary>
	[VisualLogicBlock("layer", "UnityEngine/AnimationState", ParentName="AnimationState Set")]
	[VisualLogicBlockDescription("Sets layer (Int32) property of AnimationState")]
	public class AnimationStatelayerSet : LogicBlock
	{
		public Variable AnimationStateIn;
		public Variable layerIn;
		public Variable AnimationStateOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			UnityEngine.AnimationState animationState = this.AnimationStateIn.Value as UnityEngine.AnimationState;
			bool flag2 = animationState != null;
			if (!flag2)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
			}
			else
			{
				if (flag2 == flag)
				{
					// The int cast is the only conversion applied to layerIn. No check on its
					// value happens here.
					animationState.layer = (int)this.layerIn.Value;
					this.AnimationStateOut.Value = animationState;
					this.ActivateTrigger();
				}
			}
		}
	}
	/// <summary>
	/// Reads AnimationState.clip, an AnimationClip, into clipOut.
	/// </summary>
	[VisualLogicBlock("clip", "UnityEngine/AnimationState", ParentName="AnimationState Get")]
	[VisualLogicBlockDescription("Return clip (AnimationClip) property of AnimationState")]
	public class AnimationStateclipGet : LogicBlock
	{
		public Variable AnimationStateIn;
		public Variable clipOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			UnityEngine.AnimationState animationState = this.AnimationStateIn.Value as UnityEngine.AnimationState;
			bool flag2 = animationState != null;
			if (!flag2)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
			}
			else
			{
				if (flag2 == flag)
				{
					// The clip is copied as returned, with no null test of its own. Only the state
					// itself is checked.
					this.clipOut.Value = animationState.clip;
					this.ActivateTrigger();
				}
			}
		}
	}
	/// <summary>
	/// Reads AnimationState.name into nameOut. Its output field carries a Parameter attribute that
	/// declares a string named name.
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/AnimationState", ParentName="AnimationState Get")]
	[VisualLogicBlockDescription("Return name (String) property of AnimationState")]
	public class AnimationStatenameGet : LogicBlock
	{
		public Variable AnimationStateIn;
		[Parameter(VariableType.Output, typeof(string), Name="name")]
		public Variable nameOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			UnityEngine.AnimationState animationState = this.AnimationStateIn.Value as UnityEngine.AnimationState;
			bool flag2 = animationState != null;
			if (!flag2)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
			}
			else
			{
				if (flag2 == flag)
				{
					this.nameOut.Value = animationState.name;
					this.ActivateTrigger();
				}
			}
		}
	}
	/// <summary>
	/// Writes AnimationState.name from the string input nameIn and passes the state on through
	/// AnimationStateOut.
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/AnimationState", ParentName="AnimationState Set")]
	[VisualLogicBlockDescription("Sets name (String) property of AnimationState")]
	public class AnimationStatenameSet : LogicBlock
	{
		public Variable AnimationStateIn;
		[Parameter(VariableType.Input, typeof(string), Name="name")]
		public Variable nameIn;
		public Variable AnimationStateOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool flag = true;
			UnityEngine.AnimationState animationState = this.AnimationStateIn.Value as UnityEngine.AnimationState;
			bool flag2 = animationState != null;
			if (!flag2)
			{
				this.errorMessage.Value = "AnimationState is NULL";
				this.ActivateTrigger("Error");
			}
			else
			{
				if (flag2 == flag)
				{
					// A null nameIn survives the string cast without error, so the property setter
					// alone decides what happens with it.
					animationState.name = (string)this.nameIn.Value;
					// As in every Set block, the output is assigned after the write and before the
					// success trigger fires.
					this.AnimationStateOut.Value = animationState;
					this.ActivateTrigger();
				}
			}
		}
	}
}
