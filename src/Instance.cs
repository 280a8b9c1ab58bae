/*
 * Exposes LightProbes to the visual logic graph as blocks. Get blocks copy coefficients, count,
 * cellCount, name or hideFlags into an output Variable, and Set blocks write coefficients, name or
 * hideFlags and pass the instance on. Two Do blocks call GetInterpolatedLightProbe and
 * GetInstanceID, and a constructor block creates a new LightProbes. Every block registers Exit and
 * Error in OnInitializeDefaultData and does its work in its In entry method. Blocks that take an
 * instance cast LightProbesIn.Value with as; a null result sets errorMessage and fires Error,
 * otherwise the work is done and ActivateTrigger is called with no name. The constructor block
 * reports failure through a try/catch instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Set / Get parameters

	[VisualLogicBlock("coefficients", "UnityEngine/LightProbes", ParentName = "LightProbes Get")]
	[VisualLogicBlockDescription("Return coefficients (Single[]) property of LightProbes")]
	public class LightProbescoefficientsGet : LogicBlock 
	{
		public Variable LightProbesIn;
		public Variable coefficientsOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			// Every block in this file registers these two names in this order; In fires Error by
			// name and calls ActivateTrigger with no name on success.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool cond = true;

			LightProbes LightProbesIn_ = this.LightProbesIn.Value as LightProbes;
			bool LightProbesIn_condition = (LightProbesIn_ != null);

			// cond is always true, so this branch runs exactly when the as cast returned null:
			// nothing was connected, the value was not a LightProbes, or Unity's overloaded
			// equality treats the object as destroyed.
			if (LightProbesIn_condition != cond)
			{
				// errorMessage is set before Error fires so that the error branch can read it;
				// coefficientsOut is left unchanged.
				errorMessage.Value = "LightProbes is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (LightProbesIn_condition == cond)
			{
				// The output holds whatever array the property returns, and no copy is made here,
				// so a later block that edits its elements edits that same array.
				coefficientsOut.Value = LightProbesIn_.coefficients;
			
				ActivateTrigger();
				
			}
		}
	}

	[VisualLogicBlock("coefficients", "UnityEngine/LightProbes", ParentName = "LightProbes Set")]
	[VisualLogicBlockDescription("Sets coefficients (Single[]) property of LightProbes")]
	public class LightProbescoefficientsSet : LogicBlock 
	{
		public Variable LightProbesIn;
		public Variable coefficientsIn;
		public Variable LightProbesOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool cond = true;

			LightProbes LightProbesIn_ = this.LightProbesIn.Value as LightProbes;
			bool LightProbesIn_condition = (LightProbesIn_ != null);

			if (LightProbesIn_condition != cond)
			{
				errorMessage.Value = "LightProbes is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (LightProbesIn_condition == cond)
			{
				// A null coefficientsIn passes the array cast and reaches the setter; a value of
				// another type throws before any trigger fires.
				LightProbesIn_.coefficients = (Single[])coefficientsIn.Value;
				// LightProbesOut receives the same instance that was just changed, so further Set
				// blocks can be chained on it.
				LightProbesOut.Value = LightProbesIn_;
			
				ActivateTrigger();
				
			}
		}
	}

	[VisualLogicBlock("count", "UnityEngine/LightProbes", ParentName = "LightProbes Get")]
	[VisualLogicBlockDescription("Return count (Int32) property of LightProbes")]
	public class LightProbescountGet : LogicBlock 
	{
		public Variable LightProbesIn;
		public Variable countOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool cond = true;

			LightProbes LightProbesIn_ = this.LightProbesIn.Value as LightProbes;
			bool LightProbesIn_condition = (LightProbesIn_ != null);

			if (LightProbesIn_condition != cond)
			{
				errorMessage.Value = "LightProbes is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (LightProbesIn_condition == cond)
			{
				// count is an int read at call time, so the output does not follow later changes
				// to the probes.
				countOut.Value = LightProbesIn_.count;
			
				ActivateTrigger();
				
			}
		}
	}

	[VisualLogicBlock("cellCount", "UnityEngine/LightProbes", ParentName = "LightProbes Get")]
	[VisualLogicBlockDescription("Return cellCount (Int32) property of LightProbes")]
	public class LightProbescellCountGet : LogicBlock 
	{
		public Variable LightProbesIn;
		public Variable cellcountOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool cond = true;

			LightProbes LightProbesIn_ = this.LightProbesIn.Value as LightProbes;
			bool LightProbesIn_condition = (LightProbesIn_ != null);

			if (LightProbesIn_condition != cond)
			{
				errorMessage.Value = "LightProbes is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (LightProbesIn_condition == cond)
			{
				// cellCount is read the same way as count, as an int snapshot taken at call time.
				cellcountOut.Value = LightProbesIn_.cellCount;
			
				ActivateTrigger();
				
			}
		}
	}

	/// <summary>
	/// [Obsolete] makes the compiler warn wherever code references this class; it reads the name
	/// that LightProbes inherits from UnityEngine.Object.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock("name", "UnityEngine/LightProbes", ParentName = "[Inherited] LightProbes Get")]
	[VisualLogicBlockDescription("Return name (String) property of LightProbes")]
	public class LightProbesnameGet : LogicBlock 
	{
		public Variable LightProbesIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(typeof(string), VariableType.Output, Name = "name")]
		public Variable nameOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool cond = true;

			LightProbes LightProbesIn_ = this.LightProbesIn.Value as LightProbes;
			bool LightProbesIn_condition = (LightProbesIn_ != null);

			if (LightProbesIn_condition != cond)
			{
				errorMessage.Value = "LightProbes is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (LightProbesIn_condition == cond)
			{
				// The name string goes to the output as the property returns it.
				nameOut.Value = LightProbesIn_.name;
			
				ActivateTrigger();
				
			}
		}
	}

	[Obsolete]
	[VisualLogicBlock("name", "UnityEngine/LightProbes", ParentName = "[Inherited] LightProbes Set")]
	[VisualLogicBlockDescription("Sets name (String) property of LightProbes")]
	public class LightProbesnameSet : LogicBlock 
	{
		public Variable LightProbesIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(typeof(string), VariableType.Input, Name = "name")]
		public Variable nameIn;
		public Variable LightProbesOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool cond = true;

			LightProbes LightProbesIn_ = this.LightProbesIn.Value as LightProbes;
			bool LightProbesIn_condition = (LightProbesIn_ != null);

			if (LightProbesIn_condition != cond)
			{
				errorMessage.Value = "LightProbes is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (LightProbesIn_condition == cond)
			{
				// The string cast accepts null and passes it straight to the name setter; a value
				// that is not a string throws before any trigger fires.
				LightProbesIn_.name = (string)nameIn.Value;
				LightProbesOut.Value = LightProbesIn_;
			
				ActivateTrigger();
				
			}
		}
	}

	[VisualLogicBlock("hideFlags", "UnityEngine/LightProbes", ParentName = "[Inherited] LightProbes Get")]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of LightProbes")]
	[Obsolete]
	public class LightProbeshideFlagsGet : LogicBlock 
	{
		public Variable LightProbesIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(typeof(UnityEngine.HideFlags), VariableType.Output, Name = "hideFlags")]
		public Variable hideflagsOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool cond = true;

			LightProbes LightProbesIn_ = this.LightProbesIn.Value as LightProbes;
			bool LightProbesIn_condition = (LightProbesIn_ != null);

			if (LightProbesIn_condition != cond)
			{
				errorMessage.Value = "LightProbes is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (LightProbesIn_condition == cond)
			{
				// HideFlags is a flags enum, so the output value may combine several flags at
				// once.
				hideflagsOut.Value = LightProbesIn_.hideFlags;
			
				ActivateTrigger();
				
			}
		}
	}

	[VisualLogicBlock("hideFlags", "UnityEngine/LightProbes", ParentName = "[Inherited] LightProbes Set")]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of LightProbes")]
	[Obsolete]
	public class LightProbeshideFlagsSet : LogicBlock 
	{
		public Variable LightProbesIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(typeof(UnityEngine.HideFlags), VariableType.Input, Name = "hideFlags")]
		public Variable hideFlagsIn;
		public Variable LightProbesOut;
		
		[Obvobex.Elrivik.Runtime.Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			bool cond = true;

			LightProbes LightProbesIn_ = this.LightProbesIn.Value as LightProbes;
			bool LightProbesIn_condition = (LightProbesIn_ != null);

			if (LightProbesIn_condition != cond)
			{
				errorMessage.Value = "LightProbes is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (LightProbesIn_condition == cond)
			{
				// The enum cast throws if hideFlagsIn holds null or a value that is not a
				// HideFlags, and this happens after the null check, so no trigger fires.
				LightProbesIn_.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
				LightProbesOut.Value = LightProbesIn_;
			
				ActivateTrigger();
				
			}
		}
	}
	#endregion
	#region Methods

	[VisualLogicBlock("GetInterpolatedLightProbe", "UnityEngine/LightProbes", ParentName = "LightProbes Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"LightProbes.GetInterpolatedLightProbe()

Input parameters:
 - LightProbes Instance (LightProbes)
 - position (Vector3)
 - renderer (Renderer)
 - coefficients (Single[])

Output parameters:
 - position (Vector3)
 - renderer (Renderer)
 - coefficients (Single[])
")]
	public class LightProbesGetInterpolatedLightProbeDo : LogicBlock
	{
		public Variable LightProbesIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
		public Variable errorMessage;
		
		[Obvobex.Elrivik.Runtime.Parameter(typeof(UnityEngine.Vector3), VariableType.Input, Name = "position")]
		public Variable positionIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(typeof(UnityEngine.Vector3), VariableType.Output, Name = "position")]
		public Variable positionOut;
		public Variable rendererIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(typeof(UnityEngine.Renderer), VariableType.Output, Name = "renderer")]
		public Variable rendererOut;
		public Variable coefficientsIn;
		public Variable coefficientsOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			
			LightProbes LightProbesIn_ = LightProbesIn.Value as LightProbes;

			// Only the instance is checked; the three arguments are cast below without any check.
			if (LightProbesIn_ == null)
			{
			    errorMessage.Value = "LightProbes Instance is NULL";
			    ActivateTrigger("Error");
			    return;
			}

			// The call's return value is not kept. The Vector3 cast throws on null or on another
			// type, while the Renderer and Single[] casts let null through to the call.
			LightProbesIn_.GetInterpolatedLightProbe((UnityEngine.Vector3)positionIn.Value, (UnityEngine.Renderer)rendererIn.Value, (Single[])coefficientsIn.Value);
			
			// Each output carries the same value its input held. Because coefficientsOut is the
			// very array passed to the call, any values the call writes into it are visible to
			// later blocks.
			positionOut.Value = positionIn.Value;
			rendererOut.Value = rendererIn.Value;
			coefficientsOut.Value = coefficientsIn.Value;
			// result holds the LightProbes instance itself, not anything returned by the call.
			result.Value = LightProbesIn_;
		
			ActivateTrigger();
			
		}
	}

	[VisualLogicBlock("GetInstanceID", "UnityEngine/LightProbes", ParentName = "[Inherited] LightProbes Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"LightProbes.GetInstanceID()

Input parameters:
 - LightProbes Instance (LightProbes)

Output parameters:
 - result (Int32)
")]
	[Obsolete]
	public class LightProbesGetInstanceIDDo : LogicBlock
	{
		public Variable LightProbesIn;
		
		[Obvobex.Elrivik.Runtime.Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
		public Variable errorMessage;
		
		[Obvobex.Elrivik.Runtime.Parameter(typeof(int), VariableType.Output, Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			
			LightProbes LightProbesIn_ = LightProbesIn.Value as LightProbes;

			if (LightProbesIn_ == null)
			{
			    errorMessage.Value = "LightProbes Instance is NULL";
			    ActivateTrigger("Error");
			    return;
			}

			// The int that GetInstanceID returns goes straight into result; nothing is checked or
			// cached.
			result.Value = LightProbesIn_.GetInstanceID();
			
			ActivateTrigger();
			
		}
	}
	#endregion
	#region Constructors

	[VisualLogicBlock("Instance", "UnityEngine/LightProbes", ParentName = "LightProbes Create")]
	[VisualLogicBlockDescription(@"LightProbes Constructor

Output parameters:
 - result (Instance of LightProbes)
 - errorMessage (String)
")]
	public class LightProbesConstructor : LogicBlock
	{
		public Variable result;

		[Obvobex.Elrivik.Runtime.Parameter(typeof(string), VariableType.Output, Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The try covers both the construction and ActivateTrigger, so an exception from
			// either one leads to Error; in the second case result has already been set.
			try
			{
				result.Value = new LightProbes();
				ActivateTrigger();
			}
			catch
			{
				// The bare catch discards the exception, so only this fixed text reaches
				// errorMessage and the cause is lost.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}

	#endregion
}
