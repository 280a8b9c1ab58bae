/*
 * Wraps TrailRenderer properties as visual logic blocks, one getter and one setter each for
 * enabled, castShadows, receiveShadows and material. Every block follows the same path: its In
 * entry trigger casts TrailRendererIn to a TrailRenderer, and when that yields null it writes a
 * fixed message to errorMessage and fires the Error trigger. Otherwise a getter copies the
 * property into its output variable, while a setter assigns its input to the property and passes
 * the same renderer on through TrailRendererOut. Each block registers its two triggers in
 * OnInitializeDefaultData, and In then fires either Error or the parameterless trigger, never
 * both.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	/// <summary>
	/// ParentName files this block under the getter family, and the first argument is the property
	/// label shown for it; the matching setter below uses the same label under the Set family.
	/// </summary>
	[VisualLogicBlock("enabled", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return enabled (Boolean) property of TrailRenderer")]
	public class TrailRendererenabledGet : LogicBlock
	{

		/// <summary>
		/// Read through an as cast in In, so a value of any other type is handled exactly like a
		/// missing renderer.
		/// </summary>
		public Variable TrailRendererIn;
		[Parameter(VariableType.Output, typeof(System.Boolean), Name = "enabled")]
		public Variable enabledOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers both outgoing triggers before In can run; the Error name must match the string
		/// In passes to ActivateTrigger.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var r_ = true;
			var Value_ = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			// Because Value_ is typed as a UnityEngine object, this comparison uses Unity's
			// overloaded inequality, so a renderer that has been destroyed also counts as null and
			// takes the Error branch.
			var _object = Value_ != null;
			// On a missing renderer the block writes the message, fires Error and returns before
			// touching any output, so enabledOut keeps whatever value it held before.
			if (_object != r_)
			{
				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
		
			// Reached only when the renderer is present, since the branch above returns otherwise.
			if (_object == r_)
			{
				// The bool is written before the trigger fires, so blocks connected downstream
				// read the new value.
				enabledOut.Value = Value_.enabled;
				ActivateTrigger();
				return;
			}
		}
	}

	[VisualLogicBlock("enabled", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of TrailRenderer")]
	public class TrailRendererenabledSet : LogicBlock
	{

		public Variable TrailRendererIn;
		[Parameter(VariableType.Input, typeof(System.Boolean), Name = "enabled")]
		public Variable enabledIn;
		/// <summary>
		/// Receives the same renderer instance that was just changed, letting later blocks keep
		/// working on it.
		/// </summary>
		public Variable TrailRendererOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var r_ = true;
			var Value_ = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var _object = Value_ != null;
			if (_object != r_)
			{
				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
		
			if (_object == r_)
			{
				// This cast runs only after the renderer check, and the input's type is not
				// checked first; the property is assigned before TrailRendererOut and the trigger
				// so downstream blocks see the changed state.
				Value_.enabled = (System.Boolean) enabledIn.Value;
				TrailRendererOut.Value = Value_;
				ActivateTrigger();
				return;
			}
		}
	}

	[VisualLogicBlock("castShadows", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return castShadows (Boolean) property of TrailRenderer")]
	public class TrailRenderercastShadowsGet : LogicBlock
	{

		public Variable TrailRendererIn;
		[Parameter(VariableType.Output, typeof(System.Boolean), Name = "castShadows")]
		public Variable castshadowsOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var r_ = true;
			var Value_ = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var _object = Value_ != null;
			if (_object != r_)
			{
				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
		
			if (_object == r_)
			{
				// castShadows is read from the renderer on every trigger; nothing is cached
				// between calls.
				castshadowsOut.Value = Value_.castShadows;
				ActivateTrigger();
				return;
			}
		}
	}

	[VisualLogicBlock("castShadows", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
	[VisualLogicBlockDescription("Sets castShadows (Boolean) property of TrailRenderer")]
	public class TrailRenderercastShadowsSet : LogicBlock
	{

		public Variable TrailRendererIn;
		[Parameter(VariableType.Input, typeof(System.Boolean), Name = "castShadows")]
		public Variable castShadowsIn;
		public Variable TrailRendererOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var r_ = true;
			var Value_ = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var _object = Value_ != null;
			if (_object != r_)
			{
				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
		
			if (_object == r_)
			{
				// Same order as the other setters: assign the property, republish the renderer,
				// then fire the trigger.
				Value_.castShadows = (System.Boolean) castShadowsIn.Value;
				TrailRendererOut.Value = Value_;
				ActivateTrigger();
				return;
			}
		}
	}

	[VisualLogicBlock("receiveShadows", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return receiveShadows (Boolean) property of TrailRenderer")]
	public class TrailRendererreceiveShadowsGet : LogicBlock
	{

		public Variable TrailRendererIn;
		[Parameter(VariableType.Output, typeof(System.Boolean), Name = "receiveShadows")]
		public Variable receiveshadowsOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var r_ = true;
			var Value_ = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var _object = Value_ != null;
			if (_object != r_)
			{
				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
		
			if (_object == r_)
			{
				receiveshadowsOut.Value = Value_.receiveShadows;
				ActivateTrigger();
				return;
			}
		}
	}

	[VisualLogicBlock("receiveShadows", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
	[VisualLogicBlockDescription("Sets receiveShadows (Boolean) property of TrailRenderer")]
	public class TrailRendererreceiveShadowsSet : LogicBlock
	{

		public Variable TrailRendererIn;
		[Parameter(VariableType.Input, typeof(System.Boolean), Name = "receiveShadows")]
		public Variable receiveShadowsIn;
		public Variable TrailRendererOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var r_ = true;
			var Value_ = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var _object = Value_ != null;
			if (_object != r_)
			{
				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
		
			if (_object == r_)
			{
				// On the error path above this property is left unchanged, because the branch
				// returns before this assignment.
				Value_.receiveShadows = (System.Boolean) receiveShadowsIn.Value;
				TrailRendererOut.Value = Value_;
				ActivateTrigger();
				return;
			}
		}
	}

	[VisualLogicBlock("material", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return material (Material) property of TrailRenderer")]
	public class TrailRenderermaterialGet : LogicBlock
	{

		public Variable TrailRendererIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Material), Name = "material")]
		public Variable materialOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var r_ = true;
			var Value_ = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var _object = Value_ != null;
			if (_object != r_)
			{
				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
		
			if (_object == r_)
			{
				// In Unity, reading material can create a per-renderer instance of the shared
				// material, so this getter may allocate a new Material rather than only reading
				// one.
				materialOut.Value = Value_.material;
				ActivateTrigger();
				return;
			}
		}
	}

	[VisualLogicBlock("material", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
	[VisualLogicBlockDescription("Sets material (Material) property of TrailRenderer")]
	public class TrailRenderermaterialSet : LogicBlock
	{

		public Variable TrailRendererIn;
		[Parameter(VariableType.Input, typeof(UnityEngine.Material), Name = "material")]
		public Variable materialIn;
		public Variable TrailRendererOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var r_ = true;
			var Value_ = TrailRendererIn.Value as UnityEngine.TrailRenderer;
			var _object = Value_ != null;
			if (_object != r_)
			{
				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");
				return;
			}
		
			if (_object == r_)
			{
				// A null input passes this reference cast and is assigned as is; only a value of
				// another type makes the cast throw, before the renderer is changed.
				Value_.material = (UnityEngine.Material) materialIn.Value;
				TrailRendererOut.Value = Value_;
				ActivateTrigger();
				return;
			}
		}
	}
}
