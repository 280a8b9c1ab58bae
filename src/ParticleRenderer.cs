/*
 * Wraps properties of a Unity ParticleRenderer as visual logic blocks, with one block to read a
 * property and, for most of them, one to write it. Each block registers an "Exit" and an "Error"
 * output trigger when its default data is set up. Its In entry trigger then pulls the renderer out
 * of ParticleRendererIn with an as cast. A getter copies the property into its output variable. A
 * setter writes the input value into the property and passes the same renderer on through
 * ParticleRendererOut, so later blocks can keep working on it. When the input holds no usable
 * ParticleRenderer, every block stores one fixed message in errorMessage, fires "Error" and leaves
 * its value outputs as they were.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Read block for maxParticleSize; the two attributes give its label and description and place
	/// it under the "ParticleRenderer Get" parent group.
	/// </summary>
	[VisualLogicBlockDescription("Return maxParticleSize (Single) property of ParticleRenderer")]
	[VisualLogicBlock("maxParticleSize", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Get")]
	public class ParticleRenderermaxParticleSizeGet: LogicBlock{
		/// <summary>
		/// Holds the renderer to read; any value that is not a ParticleRenderer, including null,
		/// sends the block down the Error path.
		/// </summary>
		public Variable ParticleRendererIn;
		/// <summary>
		/// Declared as a float output named maxParticleSize and written only on success, so after
		/// an Error it keeps whatever it held before.
		/// </summary>
		[Parameter(VariableType.Out, typeof(float), Name = "maxParticleSize")]
		public Variable maxparticlesizeOut;
		/// <summary>
		/// Written only on the failure path; a later successful run does not clear an earlier
		/// message.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers both exits by name; the string later passed to ActivateTrigger("Error") must
		/// match the name registered here.
		/// </summary>
		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		/// <summary>
		/// Entry point: resolves the renderer, then either publishes the property and fires the
		/// success trigger, or reports the failure and fires Error.
		/// </summary>
		[EntryTrigger]
		public void In () {
			// The as cast gives null both when the variable is empty and when it holds some other
			// type, so the single check below covers both cases.
			UnityEngine.ParticleRenderer _ParticleRendererIn = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			// The static type is a Unity object, so this comparison uses Unity's overloaded
			// equality, and a renderer that has already been destroyed also fails it and goes to
			// Error.
			if (_ParticleRendererIn != null) {
				// The output is set before the trigger fires, so the value is already in place
				// when control leaves through the exit.
				maxparticlesizeOut.Value = _ParticleRendererIn.maxParticleSize;
				// On success the parameterless overload is used, while the failure branch names
				// "Error" explicitly.
				ActivateTrigger();
			} else {
				// The text is fixed, so it does not say whether the input was empty, destroyed or
				// of another type.
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
		}
	}

	/// <summary>
	/// Write block for maxParticleSize under the "ParticleRenderer Set" group; it mirrors the
	/// getter but also forwards the renderer afterwards.
	/// </summary>
	[VisualLogicBlockDescription("Sets maxParticleSize (Single) property of ParticleRenderer")]
	[VisualLogicBlock("maxParticleSize", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Set")]
	public class ParticleRenderermaxParticleSizeSet: LogicBlock{
		public Variable ParticleRendererIn;
		/// <summary>
		/// Read in In with a direct (float) cast and no check of its own, so only a bad renderer is
		/// routed to Error, not a bad value.
		/// </summary>
		[Parameter(VariableType.In, typeof(float), Name = "maxParticleSize")]
		public Variable maxParticleSizeIn;
		/// <summary>
		/// Receives the same renderer object after the write, so a chain of Set blocks can modify
		/// one renderer in turn.
		/// </summary>
		public Variable ParticleRendererOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			UnityEngine.ParticleRenderer _ParticleRendererIn = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (_ParticleRendererIn != null) {
				// The property is written before the renderer is forwarded, so any block reading
				// it from ParticleRendererOut sees the new value.
				_ParticleRendererIn.maxParticleSize = (float)maxParticleSizeIn.Value;
				// Forwarding happens only on success; after an Error this output keeps its
				// previous contents.
				ParticleRendererOut.Value = _ParticleRendererIn;
				ActivateTrigger();
			} else {
				// Same failure handling as the getters: the property is not written and the
				// renderer is not forwarded.
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
		}
	}

	/// <summary>
	/// Read block for uvAnimationXTile, an Int32 property, following the same pattern as the
	/// maxParticleSize getter.
	/// </summary>
	[VisualLogicBlockDescription("Return uvAnimationXTile (Int32) property of ParticleRenderer")]
	[VisualLogicBlock("uvAnimationXTile", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Get")]
	public class ParticleRendereruvAnimationXTileGet: LogicBlock{
		public Variable ParticleRendererIn;
		/// <summary>
		/// Receives the Int32 value of uvAnimationXTile, and only on the success path.
		/// </summary>
		public Variable uvanimationxtileOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			UnityEngine.ParticleRenderer _ParticleRendererIn = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (_ParticleRendererIn != null) {
				uvanimationxtileOut.Value = _ParticleRendererIn.uvAnimationXTile;
				ActivateTrigger();
			} else {
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
		}
	}

	/// <summary>
	/// Write block for uvAnimationXTile; the value comes from uvAnimationXTileIn and the renderer
	/// is forwarded once the write is done.
	/// </summary>
	[VisualLogicBlockDescription("Sets uvAnimationXTile (Int32) property of ParticleRenderer")]
	[VisualLogicBlock("uvAnimationXTile", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Set")]
	public class ParticleRendereruvAnimationXTileSet: LogicBlock{
		public Variable ParticleRendererIn;
		public Variable uvAnimationXTileIn;
		public Variable ParticleRendererOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			UnityEngine.ParticleRenderer _ParticleRendererIn = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (_ParticleRendererIn != null) {
				// The input is cast straight to int with no range check here, so a value such as 0
				// or -3 reaches the property unchanged.
				_ParticleRendererIn.uvAnimationXTile = (int)uvAnimationXTileIn.Value;
				ParticleRendererOut.Value = _ParticleRendererIn;
				ActivateTrigger();
			} else {
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
		}
	}

	/// <summary>
	/// Read block for uvAnimationYTile, the Int32 counterpart of the X tile count above.
	/// </summary>
	[VisualLogicBlockDescription("Return uvAnimationYTile (Int32) property of ParticleRenderer")]
	[VisualLogicBlock("uvAnimationYTile", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Get")]
	public class ParticleRendereruvAnimationYTileGet: LogicBlock{
		public Variable ParticleRendererIn;
		public Variable uvanimationytileOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			UnityEngine.ParticleRenderer _ParticleRendererIn = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (_ParticleRendererIn != null) {
				uvanimationytileOut.Value = _ParticleRendererIn.uvAnimationYTile;
				ActivateTrigger();
			} else {
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
		}
	}

	/// <summary>
	/// Write block for uvAnimationYTile, built the same way as the X tile setter.
	/// </summary>
	[VisualLogicBlockDescription("Sets uvAnimationYTile (Int32) property of ParticleRenderer")]
	[VisualLogicBlock("uvAnimationYTile", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Set")]
	public class ParticleRendereruvAnimationYTileSet: LogicBlock{
		public Variable ParticleRendererIn;
		public Variable uvAnimationYTileIn;
		public Variable ParticleRendererOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			UnityEngine.ParticleRenderer _ParticleRendererIn = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (_ParticleRendererIn != null) {
				// As with the X count, this code makes no check, and whatever integer the input
				// holds, 0 included, is assigned as it is.
				_ParticleRendererIn.uvAnimationYTile = (int)uvAnimationYTileIn.Value;
				ParticleRendererOut.Value = _ParticleRendererIn;
				ActivateTrigger();
			} else {
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
		}
	}

	/// <summary>
	/// Read block for uvAnimationCycles, a Single property.
	/// </summary>
	[VisualLogicBlockDescription("Return uvAnimationCycles (Single) property of ParticleRenderer")]
	[VisualLogicBlock("uvAnimationCycles", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Get")]
	public class ParticleRendereruvAnimationCyclesGet: LogicBlock{
		public Variable ParticleRendererIn;
		public Variable uvanimationcyclesOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			UnityEngine.ParticleRenderer _ParticleRendererIn = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (_ParticleRendererIn != null) {
				uvanimationcyclesOut.Value = _ParticleRendererIn.uvAnimationCycles;
				ActivateTrigger();
			} else {
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
		}
	}

	/// <summary>
	/// Write block for uvAnimationCycles.
	/// </summary>
	[VisualLogicBlockDescription("Sets uvAnimationCycles (Single) property of ParticleRenderer")]
	[VisualLogicBlock("uvAnimationCycles", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Set")]
	public class ParticleRendereruvAnimationCyclesSet: LogicBlock{
		public Variable ParticleRendererIn;
		public Variable uvAnimationCyclesIn;
		public Variable ParticleRendererOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			UnityEngine.ParticleRenderer _ParticleRendererIn = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (_ParticleRendererIn != null) {
				// The float input is assigned without clamping, so a value such as -1.5 is handed
				// to the renderer unchanged.
				_ParticleRendererIn.uvAnimationCycles = (float)uvAnimationCyclesIn.Value;
				ParticleRendererOut.Value = _ParticleRendererIn;
				ActivateTrigger();
			} else {
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
		}
	}

	/// <summary>
	/// Read block for maxPartileSize, a Single property exposed as its own block, separate from the
	/// maxParticleSize blocks above.
	/// </summary>
	[VisualLogicBlockDescription("Return maxPartileSize (Single) property of ParticleRenderer")]
	[VisualLogicBlock("maxPartileSize", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Get")]
	public class ParticleRenderermaxPartileSizeGet: LogicBlock{
		public Variable ParticleRendererIn;
		public Variable maxpartilesizeOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			UnityEngine.ParticleRenderer _ParticleRendererIn = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (_ParticleRendererIn != null) {
				maxpartilesizeOut.Value = _ParticleRendererIn.maxPartileSize;
				ActivateTrigger();
			} else {
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
		}
	}

	/// <summary>
	/// Write block for maxPartileSize; it writes that property only and leaves maxParticleSize
	/// alone.
	/// </summary>
	[VisualLogicBlockDescription("Sets maxPartileSize (Single) property of ParticleRenderer")]
	[VisualLogicBlock("maxPartileSize", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Set")]
	public class ParticleRenderermaxPartileSizeSet: LogicBlock{
		public Variable ParticleRendererIn;
		public Variable maxPartileSizeIn;
		public Variable ParticleRendererOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			UnityEngine.ParticleRenderer _ParticleRendererIn = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (_ParticleRendererIn != null) {
				_ParticleRendererIn.maxPartileSize = (float)maxPartileSizeIn.Value;
				ParticleRendererOut.Value = _ParticleRendererIn;
				ActivateTrigger();
			} else {
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
		}
	}

	/// <summary>
	/// Read block for uvTiles, whose value is an array of Rect.
	/// </summary>
	[VisualLogicBlockDescription("Return uvTiles (Rect[]) property of ParticleRenderer")]
	[VisualLogicBlock("uvTiles", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Get")]
	public class ParticleRendereruvTilesGet: LogicBlock{
		public Variable ParticleRendererIn;
		public Variable uvtilesOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			UnityEngine.ParticleRenderer _ParticleRendererIn = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (_ParticleRendererIn != null) {
				// Whatever the property returns, a null or empty array included, counts as
				// success, because only the renderer itself is checked.
				uvtilesOut.Value = _ParticleRendererIn.uvTiles;
				ActivateTrigger();
			} else {
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
		}
	}

	/// <summary>
	/// Write block for uvTiles.
	/// </summary>
	[VisualLogicBlockDescription("Sets uvTiles (Rect[]) property of ParticleRenderer")]
	[VisualLogicBlock("uvTiles", "UnityEngine/ParticleRenderer", ParentName = "ParticleRenderer Set")]
	public class ParticleRendereruvTilesSet: LogicBlock{
		public Variable ParticleRendererIn;
		public Variable uvTilesIn;
		public Variable ParticleRendererOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			UnityEngine.ParticleRenderer _ParticleRendererIn = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (_ParticleRendererIn != null) {
				// Casting null to Rect[] succeeds, so an empty input variable is assigned to the
				// property as null rather than taking the Error path.
				_ParticleRendererIn.uvTiles = (Rect[])uvTilesIn.Value;
				ParticleRendererOut.Value = _ParticleRendererIn;
				ActivateTrigger();
			} else {
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
		}
	}

	/// <summary>
	/// Read block for isPartOfStaticBatch, a read-only property ParticleRenderer inherits from
	/// Renderer; the "[Inherited]" parent group gathers such inherited properties.
	/// </summary>
	[VisualLogicBlockDescription("Return isPartOfStaticBatch (Boolean) property of ParticleRenderer")]
	[VisualLogicBlock("isPartOfStaticBatch", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
	public class ParticleRendererisPartOfStaticBatchGet: LogicBlock{
		public Variable ParticleRendererIn;
		[Parameter(VariableType.Out, typeof(bool), Name = "isPartOfStaticBatch")]
		public Variable ispartofstaticbatchOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			UnityEngine.ParticleRenderer _ParticleRendererIn = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (_ParticleRendererIn != null) {
				ispartofstaticbatchOut.Value = _ParticleRendererIn.isPartOfStaticBatch;
				ActivateTrigger();
			} else {
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
		}
	}

	/// <summary>
	/// Read block for worldToLocalMatrix, inherited from Renderer.
	/// </summary>
	[VisualLogicBlockDescription("Return worldToLocalMatrix (Matrix4x4) property of ParticleRenderer")]
	[VisualLogicBlock("worldToLocalMatrix", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
	public class ParticleRendererworldToLocalMatrixGet: LogicBlock{
		public Variable ParticleRendererIn;
		[Parameter(VariableType.Out, typeof(Matrix4x4), Name = "worldToLocalMatrix")]
		public Variable worldtolocalmatrixOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			UnityEngine.ParticleRenderer _ParticleRendererIn = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (_ParticleRendererIn != null) {
				// Matrix4x4 is a struct, so the output holds the matrix as it stood at the moment
				// of the read, and later movement of the renderer does not change it.
				worldtolocalmatrixOut.Value = _ParticleRendererIn.worldToLocalMatrix;
				ActivateTrigger();
			} else {
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
		}
	}

	/// <summary>
	/// Read block for localToWorldMatrix, the inverse of the matrix read by the block above, also
	/// inherited from Renderer.
	/// </summary>
	[VisualLogicBlockDescription("Return localToWorldMatrix (Matrix4x4) property of ParticleRenderer")]
	[VisualLogicBlock("localToWorldMatrix", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
	public class ParticleRendererlocalToWorldMatrixGet: LogicBlock{
		public Variable ParticleRendererIn;
		[Parameter(VariableType.Out, typeof(Matrix4x4), Name = "localToWorldMatrix")]
		public Variable localtoworldmatrixOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			UnityEngine.ParticleRenderer _ParticleRendererIn = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (_ParticleRendererIn != null) {
				// Like the block above, this stores a snapshot of the struct, not a live link to
				// the transform.
				localtoworldmatrixOut.Value = _ParticleRendererIn.localToWorldMatrix;
				ActivateTrigger();
			} else {
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
		}
	}

	/// <summary>
	/// Read block for enabled, inherited from Renderer.
	/// </summary>
	[VisualLogicBlockDescription("Return enabled (Boolean) property of ParticleRenderer")]
	[VisualLogicBlock("enabled", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
	public class ParticleRendererenabledGet: LogicBlock{
		public Variable ParticleRendererIn;
		[Parameter(VariableType.Out, typeof(bool), Name = "enabled")]
		public Variable enabledOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			UnityEngine.ParticleRenderer _ParticleRendererIn = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (_ParticleRendererIn != null) {
				enabledOut.Value = _ParticleRendererIn.enabled;
				ActivateTrigger();
			} else {
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
		}
	}

	/// <summary>
	/// Write block for enabled; it switches rendering of this one renderer component on or off.
	/// </summary>
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of ParticleRenderer")]
	[VisualLogicBlock("enabled", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
	public class ParticleRendererenabledSet: LogicBlock{
		public Variable ParticleRendererIn;
		[Parameter(VariableType.In, typeof(bool), Name = "enabled")]
		public Variable enabledIn;
		public Variable ParticleRendererOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			UnityEngine.ParticleRenderer _ParticleRendererIn = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (_ParticleRendererIn != null) {
				// The bool input is cast directly, and the change affects only the renderer
				// component, not the GameObject that holds it.
				_ParticleRendererIn.enabled = (bool)enabledIn.Value;
				ParticleRendererOut.Value = _ParticleRendererIn;
				ActivateTrigger();
			} else {
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
		}
	}

	/// <summary>
	/// Read block for castShadows, inherited from Renderer and grouped with the other inherited
	/// getters.
	/// </summary>
	[VisualLogicBlockDescription("Return castShadows (Boolean) property of ParticleRenderer")]
	[VisualLogicBlock("castShadows", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
	public class ParticleRenderercastShadowsGet: LogicBlock{
		public Variable ParticleRendererIn;
		[Parameter(VariableType.Out, typeof(bool), Name = "castShadows")]
		public Variable castshadowsOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData () {
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In () {
			UnityEngine.ParticleRenderer _ParticleRendererIn = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (_ParticleRendererIn != null) {
				// A bool is copied into the output, so it keeps this value even if the renderer's
				// setting changes later.
				castshadowsOut.Value = _ParticleRendererIn.castShadows;
				ActivateTrigger();
			} else {
				errorMessage.Value = "ParticleRenderer is NULL";
				ActivateTrigger("Error");
			}
		}
	}

}
