/*
 * Exposes UnityEngine Graphics calls, a Graphics constructor, a FullScreenMovieScalingMode
 * comparison and AudioSource property getters and setters as visual logic blocks. Each block
 * registers its output triggers in OnInitializeDefaultData. Its [EntryTrigger] method In does the
 * work: it casts each input Variable's Value to the Unity type, makes the call or property access,
 * writes the outputs, then activates a trigger. The Graphics Do blocks copy every input to its
 * matching output after the call, then fire both the default trigger and the custom triggers. The
 * AudioSource blocks send a source that is null or not an AudioSource to the Error trigger with a
 * message instead of calling Unity.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// This block shares the display name Blit and the Graphics Do parent with two other blocks in
	/// this file. It is the four-argument form, with a destination RenderTexture and a pass index,
	/// and has the most ports of the three.
	/// </summary>
	[VisualLogicBlock("Blit", "UnityEngine/Graphics", ParentName = "Graphics Do")]
	[VisualLogicBlockDescription("Graphics.Blit()\r\n\r\nInput parameters:\r\n - source (Texture)\r\n - dest (RenderTexture)\r\n - mat (Material)\r\n - pass (Int32)\r\n\r\nOutput parameters:\r\n - source (Texture)\r\n - dest (RenderTexture)\r\n - mat (Material)\r\n - pass (Int32)\r\n")]
	public class GraphicsBlitDo2 : LogicBlock
	{
		public Variable sourceIn;

		public Variable sourceOut;

		public Variable destIn;

		public Variable destOut;

		public Variable matIn;

		public Variable matOut;

		public Variable passIn;

		public Variable passOut;

		/// <summary>
		/// Registers Exit as the only named output trigger. In never names it and instead calls the
		/// parameterless ActivateTrigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Every cast runs before any output is written. A Value of the wrong type, or a null
			// pass that cannot become an int, throws out of In and leaves the outputs and triggers
			// untouched. Null texture, target or material references pass the reference casts and
			// reach Unity as null.
			Graphics.Blit((Texture)(this.sourceIn.Value), (RenderTexture)(this.destIn.Value), (Material)(this.matIn.Value), (int)(this.passIn.Value));
			// The pass-through runs only after Blit returns, so downstream blocks see these
			// outputs only when the call did not throw.
			this.sourceOut.Value = this.sourceIn.Value;
			this.destOut.Value = this.destIn.Value;
			this.matOut.Value = this.matIn.Value;
			this.passOut.Value = this.passIn.Value;
			// The default trigger is activated before the custom triggers, and only once all four
			// outputs are set.
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		/// <summary>
		/// Returns true for every Graphics Do block in this file. The AudioSource, constructor and
		/// compare blocks do not override it.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
	/// This is the two-argument Blit block. It takes only a source and a material, with no
	/// destination RenderTexture or pass, so it has the fewest ports of the Blit blocks.
	/// </summary>
	[VisualLogicBlock("Blit", "UnityEngine/Graphics", ParentName = "Graphics Do")]
	[VisualLogicBlockDescription("Graphics.Blit()\r\n\r\nInput parameters:\r\n - source (Texture)\r\n - mat (Material)\r\n\r\nOutput parameters:\r\n - source (Texture)\r\n - mat (Material)\r\n")]
	public class GraphicsBlitDo3 : LogicBlock
	{
		public Variable sourceIn;

		public Variable sourceOut;

		public Variable matIn;

		public Variable matOut;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// A null material passes the reference cast as null. A Value of another type throws
			// here before sourceOut or matOut is written.
			Graphics.Blit((Texture)(this.sourceIn.Value), (Material)(this.matIn.Value));
			this.sourceOut.Value = this.sourceIn.Value;
			this.matOut.Value = this.matIn.Value;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
	/// This Blit block takes a source, a material and a pass but no destination. The pass input
	/// must hold a value that casts to int.
	/// </summary>
	[VisualLogicBlock("Blit", "UnityEngine/Graphics", ParentName = "Graphics Do")]
	[VisualLogicBlockDescription("Graphics.Blit()\r\n\r\nInput parameters:\r\n - source (Texture)\r\n - mat (Material)\r\n - pass (Int32)\r\n\r\nOutput parameters:\r\n - source (Texture)\r\n - mat (Material)\r\n - pass (Int32)\r\n")]
	public class GraphicsBlitDo4 : LogicBlock
	{
		public Variable sourceIn;

		public Variable sourceOut;

		public Variable matIn;

		public Variable matOut;

		public Variable passIn;

		public Variable passOut;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The int cast unboxes pass, so a null pass throws before Blit runs.
			Graphics.Blit((Texture)(this.sourceIn.Value), (Material)(this.matIn.Value), (int)(this.passIn.Value));
			this.sourceOut.Value = this.sourceIn.Value;
			this.matOut.Value = this.matIn.Value;
			this.passOut.Value = this.passIn.Value;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
	/// Wraps Graphics.BlitMultiTap. The offsets arrive as one Vector2[] input, not as separate
	/// ports, so they are cast as a whole array.
	/// </summary>
	[VisualLogicBlock("BlitMultiTap", "UnityEngine/Graphics", ParentName = "Graphics Do")]
	[VisualLogicBlockDescription("Graphics.BlitMultiTap()\r\n\r\nInput parameters:\r\n - source (Texture)\r\n - dest (RenderTexture)\r\n - mat (Material)\r\n - offsets (Vector2[])\r\n\r\nOutput parameters:\r\n - source (Texture)\r\n - dest (RenderTexture)\r\n - mat (Material)\r\n - offsets (Vector2[])\r\n")]
	public class GraphicsBlitMultiTapDo : LogicBlock
	{
		public Variable sourceIn;

		public Variable sourceOut;

		public Variable destIn;

		public Variable destOut;

		public Variable matIn;

		public Variable matOut;

		public Variable offsetsIn;

		public Variable offsetsOut;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// A null offsets Value passes the array cast as a null reference. A Value that is not
			// a Vector2[] throws before any output is set.
			Graphics.BlitMultiTap((Texture)(this.sourceIn.Value), (RenderTexture)(this.destIn.Value), (Material)(this.matIn.Value), (Vector2[])(this.offsetsIn.Value));
			this.sourceOut.Value = this.sourceIn.Value;
			this.destOut.Value = this.destIn.Value;
			this.matOut.Value = this.matIn.Value;
			this.offsetsOut.Value = this.offsetsIn.Value;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
	/// Three blocks share the SetRenderTarget name. This one takes a single RenderTexture.
	/// </summary>
	[VisualLogicBlock("SetRenderTarget", "UnityEngine/Graphics", ParentName = "Graphics Do")]
	[VisualLogicBlockDescription("Graphics.SetRenderTarget()\r\n\r\nInput parameters:\r\n - rt (RenderTexture)\r\n\r\nOutput parameters:\r\n - rt (RenderTexture)\r\n")]
	public class GraphicsSetRenderTargetDo : LogicBlock
	{
		public Variable rtIn;

		public Variable rtOut;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Changes Unity's active render target, which is global rendering state that outlives
			// this block. Nothing in this block restores the previous target.
			Graphics.SetRenderTarget((RenderTexture)(this.rtIn.Value));
			this.rtOut.Value = this.rtIn.Value;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
	/// This SetRenderTarget variant takes separate colour and depth RenderBuffer inputs.
	/// </summary>
	[VisualLogicBlock("SetRenderTarget", "UnityEngine/Graphics", ParentName = "Graphics Do")]
	[VisualLogicBlockDescription("Graphics.SetRenderTarget()\r\n\r\nInput parameters:\r\n - colorBuffer (RenderBuffer)\r\n - depthBuffer (RenderBuffer)\r\n\r\nOutput parameters:\r\n - colorBuffer (RenderBuffer)\r\n - depthBuffer (RenderBuffer)\r\n")]
	public class GraphicsSetRenderTargetDo1 : LogicBlock
	{
		public Variable colorBufferIn;

		public Variable colorBufferOut;

		public Variable depthBufferIn;

		public Variable depthBufferOut;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// RenderBuffer is a struct, so each input must hold a RenderBuffer value. A null Value
			// cannot be cast and throws before the render target changes.
			Graphics.SetRenderTarget((RenderBuffer)(this.colorBufferIn.Value), (RenderBuffer)(this.depthBufferIn.Value));
			this.colorBufferOut.Value = this.colorBufferIn.Value;
			this.depthBufferOut.Value = this.depthBufferIn.Value;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
	/// This SetRenderTarget variant takes several colour buffers and one depth buffer.
	/// </summary>
	[VisualLogicBlock("SetRenderTarget", "UnityEngine/Graphics", ParentName = "Graphics Do")]
	[VisualLogicBlockDescription("Graphics.SetRenderTarget()\r\n\r\nInput parameters:\r\n - colorBuffers (RenderBuffer[])\r\n - depthBuffer (RenderBuffer)\r\n\r\nOutput parameters:\r\n - colorBuffers (RenderBuffer[])\r\n - depthBuffer (RenderBuffer)\r\n")]
	public class GraphicsSetRenderTargetDo2 : LogicBlock
	{
		public Variable colorBuffersIn;

		public Variable colorBuffersOut;

		public Variable depthBufferIn;

		public Variable depthBufferOut;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The colour buffers arrive as one RenderBuffer[] array and may be null at the cast.
			// The depth buffer is a struct and must hold a value.
			Graphics.SetRenderTarget((RenderBuffer[])(this.colorBuffersIn.Value), (RenderBuffer)(this.depthBufferIn.Value));
			this.colorBuffersOut.Value = this.colorBuffersIn.Value;
			this.depthBufferOut.Value = this.depthBufferIn.Value;
			base.ActivateTrigger();
			base.ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
	/// Creates a Graphics instance. Unlike the Graphics Do blocks, it has an Error trigger and does
	/// not override GetUseCustomTriggers.
	/// </summary>
	[VisualLogicBlock("Instance", "UnityEngine/Graphics", ParentName = "Graphics Create")]
	[VisualLogicBlockDescription("Graphics Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of Graphics)\r\n - errorMessage (String)\r\n")]
	public class GraphicsConstructor : LogicBlock
	{
		public Variable result;

		/// <summary>
		/// Written only when construction fails. A successful run leaves it as it was.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			// Error is registered alongside Exit so that the catch path in In has a named trigger
			// to fire.
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The bare catch takes every exception type. On failure, result keeps whatever it held
			// before, and only errorMessage is written.
			try
			{
				this.result.Value = new Graphics();
				// This call sits inside the try, so an exception thrown while activating the
				// default trigger is also caught and reported as an object creation error.
				base.ActivateTrigger();
			}
			catch
			{
				this.errorMessage.Value = "Object creation error!";
				base.ActivateTrigger("Error");
			}
		}
	}
	/// <summary>
	/// Compares two FullScreenMovieScalingMode values and branches on the outcome. It registers
	/// TRUE and FALSE instead of Exit.
	/// </summary>
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/FullScreenMovieScalingMode", ParentName = "FullScreenMovieScalingMode Do")]
	[VisualLogicBlockDescription("Compares the two FullScreenMovieScalingMode enumerations")]
	public class FullScreenMovieScalingModeCompareDo : LogicBlock
	{
		public Variable lhs;

		public Variable rhs;

		[Parameter(VariableType.Output, typeof(bool), Name = "result")] 
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// TRUE is registered, but In never names it. The match path uses the parameterless
			// ActivateTrigger.
			this.RegisterOutputTrigger("TRUE");
			this.RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Both sides are cast to the enum before comparing, so a null or non-enum Value throws
			// before result is written. The bool is stored first, so result is set whichever
			// branch follows.
			this.result.Value = ((FullScreenMovieScalingMode)this.lhs.Value == (FullScreenMovieScalingMode)this.rhs.Value);
			if ((bool)(this.result.Value))
			{
				base.ActivateTrigger();
			}
			else
			{
				// Unequal values take this path. For example, lhs and rhs holding two different
				// modes store false and fire FALSE.
				base.ActivateTrigger("FALSE");
			}
		}
	}
	/// <summary>
	/// Reads AudioSource.volume into volumeOut, or reports Error when the input gives no usable
	/// source.
	/// </summary>
	[VisualLogicBlock("volume", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
	[VisualLogicBlockDescription("Return volume (Single) property of AudioSource")]
	public class AudioSourcevolumeGet : LogicBlock
	{
		public Variable AudioSourceIn;

		public Variable volumeOut;

		/// <summary>
		/// Written only on the Error path. A successful run leaves it unchanged, so it may still
		/// hold the message from an earlier failure.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool test = true;
			// The as cast yields null both for a null Value and for a Value of any other type. A
			// wrong-typed input therefore also gets the message AudioSource is NULL.
			AudioSource s = this.AudioSourceIn.Value as AudioSource;
			// Because s is typed AudioSource, this uses Unity's overloaded inequality, so a
			// destroyed AudioSource also counts as null and takes the Error path.
			bool cmp = s != null;
			if (!cmp)
			{
				this.errorMessage.Value = "AudioSource is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// The null case has already returned, so cmp is true here and this branch runs for
			// every remaining input.
			if (cmp == test)
			{
				this.volumeOut.Value = s.volume;
				base.ActivateTrigger();
				return;
			}
		}
	}
	/// <summary>
	/// Writes a new volume into the AudioSource, then passes the same component on through
	/// AudioSourceOut.
	/// </summary>
	[VisualLogicBlock("volume", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
	[VisualLogicBlockDescription("Sets volume (Single) property of AudioSource")]
	public class AudioSourcevolumeSet : LogicBlock
	{
		public Variable AudioSourceIn;

		public Variable volumeIn;

		public Variable AudioSourceOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool test = true;
			AudioSource s = this.AudioSourceIn.Value as AudioSource;
			bool cmp = s != null;
			if (!cmp)
			{
				this.errorMessage.Value = "AudioSource is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			if (cmp == test)
			{
				// The float cast runs after the null check, so a missing source never reaches it.
				// If volumeIn cannot be cast to float, the exception leaves the volume unchanged
				// and no trigger fires.
				s.volume = (float)(this.volumeIn.Value);
				// AudioSourceOut is set only on success, so later blocks can chain further changes
				// to the same component.
				this.AudioSourceOut.Value = s;
				base.ActivateTrigger();
				return;
			}
		}
	}
	/// <summary>
	/// Reads AudioSource.pitch into pitchOut, with the same null check and Error routing as the
	/// volume getter.
	/// </summary>
	[VisualLogicBlock("pitch", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
	[VisualLogicBlockDescription("Return pitch (Single) property of AudioSource")]
	public class AudioSourcepitchGet : LogicBlock
	{
		public Variable AudioSourceIn;

		public Variable pitchOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool test = true;
			AudioSource s = this.AudioSourceIn.Value as AudioSource;
			bool cmp = s != null;
			if (!cmp)
			{
				this.errorMessage.Value = "AudioSource is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			if (cmp == test)
			{
				this.pitchOut.Value = s.pitch;
				base.ActivateTrigger();
				return;
			}
		}
	}
	/// <summary>
	/// Sets AudioSource.pitch from pitchIn and passes the component on through AudioSourceOut.
	/// </summary>
	[VisualLogicBlock("pitch", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
	[VisualLogicBlockDescription("Sets pitch (Single) property of AudioSource")]
	public class AudioSourcepitchSet : LogicBlock
	{
		public Variable AudioSourceIn;

		public Variable pitchIn;

		public Variable AudioSourceOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool test = true;
			AudioSource s = this.AudioSourceIn.Value as AudioSource;
			bool cmp = s != null;
			if (!cmp)
			{
				this.errorMessage.Value = "AudioSource is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			if (cmp == test)
			{
				// Follows the same order as the volume setter: check the component, cast the
				// value, write the property, then pass the component on.
				s.pitch = (float)(this.pitchIn.Value);
				this.AudioSourceOut.Value = s;
				base.ActivateTrigger();
				return;
			}
		}
	}
	/// <summary>
	/// Reads the playback position in seconds. Unlike the volume and pitch getters, its output port
	/// is declared with an explicit float Parameter named time.
	/// </summary>
	[VisualLogicBlock("time", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
	[VisualLogicBlockDescription("Return time (Single) property of AudioSource")]
	public class AudioSourcetimeGet : LogicBlock
	{
		public Variable AudioSourceIn;

		[Parameter(VariableType.Output, typeof(float), Name = "time")] 
		public Variable timeOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool test = true;
			AudioSource s = this.AudioSourceIn.Value as AudioSource;
			bool cmp = s != null;
			if (!cmp)
			{
				this.errorMessage.Value = "AudioSource is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			if (cmp == test)
			{
				// Stores a float snapshot of the position taken when In runs.
				this.timeOut.Value = s.time;
				base.ActivateTrigger();
				return;
			}
		}
	}
	/// <summary>
	/// Moves playback to the position given in seconds, then passes the component on.
	/// </summary>
	[VisualLogicBlock("time", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
	[VisualLogicBlockDescription("Sets time (Single) property of AudioSource")]
	public class AudioSourcetimeSet : LogicBlock
	{
		public Variable AudioSourceIn;

		/// <summary>
		/// Declared as a float input, which matches the float cast In applies to it.
		/// </summary>
		[Parameter(VariableType.Input, typeof(float), Name = "time")] 
		public Variable timeIn;

		public Variable AudioSourceOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool test = true;
			AudioSource s = this.AudioSourceIn.Value as AudioSource;
			bool cmp = s != null;
			if (!cmp)
			{
				this.errorMessage.Value = "AudioSource is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			if (cmp == test)
			{
				// A null timeIn cannot be cast to float and throws after the source check, so the
				// position stays unchanged.
				s.time = (float)(this.timeIn.Value);
				this.AudioSourceOut.Value = s;
				base.ActivateTrigger();
				return;
			}
		}
	}
	/// <summary>
	/// Reads the playback position as an int sample count, the counterpart of the seconds-based
	/// time block.
	/// </summary>
	[VisualLogicBlock("timeSamples", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
	[VisualLogicBlockDescription("Return timeSamples (Int32) property of AudioSource")]
	public class AudioSourcetimeSamplesGet : LogicBlock
	{
		public Variable AudioSourceIn;

		public Variable timesamplesOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool test = true;
			AudioSource s = this.AudioSourceIn.Value as AudioSource;
			bool cmp = s != null;
			if (!cmp)
			{
				this.errorMessage.Value = "AudioSource is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			if (cmp == test)
			{
				this.timesamplesOut.Value = s.timeSamples;
				base.ActivateTrigger();
				return;
			}
		}
	}
	/// <summary>
	/// Sets the playback position as an int sample count, then passes the component on.
	/// </summary>
	[VisualLogicBlock("timeSamples", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
	[VisualLogicBlockDescription("Sets timeSamples (Int32) property of AudioSource")]
	public class AudioSourcetimeSamplesSet : LogicBlock
	{
		public Variable AudioSourceIn;

		public Variable timeSamplesIn;

		public Variable AudioSourceOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool test = true;
			AudioSource s = this.AudioSourceIn.Value as AudioSource;
			bool cmp = s != null;
			if (!cmp)
			{
				this.errorMessage.Value = "AudioSource is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			if (cmp == test)
			{
				// The input must cast to int. A float position in seconds belongs in the time
				// setter instead.
				s.timeSamples = (int)(this.timeSamplesIn.Value);
				this.AudioSourceOut.Value = s;
				base.ActivateTrigger();
				return;
			}
		}
	}
	/// <summary>
	/// Reads the AudioClip currently assigned to the source.
	/// </summary>
	[VisualLogicBlock("clip", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
	[VisualLogicBlockDescription("Return clip (AudioClip) property of AudioSource")]
	public class AudioSourceclipGet : LogicBlock
	{
		public Variable AudioSourceIn;

		public Variable clipOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool test = true;
			AudioSource s = this.AudioSourceIn.Value as AudioSource;
			bool cmp = s != null;
			if (!cmp)
			{
				this.errorMessage.Value = "AudioSource is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			if (cmp == test)
			{
				// Outputs whatever clip is assigned, which may be null. A source with no clip
				// still fires the default trigger, not Error.
				this.clipOut.Value = s.clip;
				base.ActivateTrigger();
				return;
			}
		}
	}
	/// <summary>
	/// Assigns an AudioClip to the source, then passes the component on.
	/// </summary>
	[VisualLogicBlock("clip", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
	[VisualLogicBlockDescription("Sets clip (AudioClip) property of AudioSource")]
	public class AudioSourceclipSet : LogicBlock
	{
		public Variable AudioSourceIn;

		public Variable clipIn;

		public Variable AudioSourceOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool test = true;
			AudioSource s = this.AudioSourceIn.Value as AudioSource;
			bool cmp = s != null;
			if (!cmp)
			{
				this.errorMessage.Value = "AudioSource is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			if (cmp == test)
			{
				// Unlike the numeric setters, a null clipIn passes the reference cast and is
				// assigned, so this path can clear the clip. A Value of another type throws
				// instead.
				s.clip = ((AudioClip)this.clipIn.Value);
				this.AudioSourceOut.Value = s;
				base.ActivateTrigger();
				return;
			}
		}
	}
	/// <summary>
	/// Reports whether the source is playing, with the same Error routing for a missing source.
	/// </summary>
	[VisualLogicBlock("isPlaying", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
	[VisualLogicBlockDescription("Return isPlaying (Boolean) property of AudioSource")]
	public class AudioSourceisPlayingGet : LogicBlock
	{
		public Variable AudioSourceIn;

		public Variable isplayingOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool test = true;
			AudioSource s = this.AudioSourceIn.Value as AudioSource;
			bool cmp = s != null;
			if (!cmp)
			{
				this.errorMessage.Value = "AudioSource is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			if (cmp == test)
			{
				// Stores a bool snapshot of the playing state taken when In runs.
				this.isplayingOut.Value = s.isPlaying;
				base.ActivateTrigger();
				return;
			}
		}
	}
}
