/*
 * Wraps Unity Vector2 math as visual logic blocks in the "Vector2 Do" group, one class per
 * operation. Each block registers a single Exit output. Its entry trigger unboxes the inputs,
 * computes the result, and copies inputs to matching Out variables. It then fires the argumentless
 * trigger followed by the custom triggers that GetUseCustomTriggers turns on. The static-call
 * blocks leave their inputs alone, while Scale, Normalize and Set work on an unboxed copy, so only
 * result carries the change. With no Error output, a null or mistyped input makes a cast throw out
 * of In before any output is written.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Lerp", "Math/Vector2", ParentName = "Vector2 Do")]
    [VisualLogicBlockDescription("Vector2.Lerp()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - from (Vector2)\r\n - to (Vector2)\r\n - t (Single)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - from (Vector2)\r\n - to (Vector2)\r\n - t (Single)\r\n - result (Vector2)\r\n")]
    public class Vector2LerpDo :LogicBlock
    {
	    
		/// <summary>
		/// Paired In/Out fields: after the computation each Out receives the value of its In,
		/// unchanged, so later blocks can reuse the operands.
		/// </summary>
		public Variable fromIn;
		public Variable fromOut;
		public Variable toIn;
		public Variable toOut;
		public Variable tIn;
		public Variable tOut;
		
		/// <summary>
		/// Declared as a Vector2 instance parameter; the Dot, Angle, Distance and SqrMagnitude
		/// blocks declare their result as Single instead.
		/// </summary>
		[Parameter(VariableType.Instance, typeof(Vector2), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
	    {       
	        RegisterOutputTrigger( "Exit");
	    }
	    
	    [EntryTrigger]
	    public void In()
	    {
			// Vector2.Lerp clamps t to the range 0 to 1. From (0,0) to (10,20), t = 0.5 gives
			// (5,10), while t = 2 still gives (10,20) and t = -1 gives (0,0).
			result.Value = Vector2.Lerp((Vector2)fromIn.Value,(Vector2)toIn.Value,(Single)tIn.Value);
			
			fromOut.Value = fromIn.Value;
			toOut.Value = toIn.Value;
			tOut.Value = tIn.Value;
				
	        // Every output is assigned above, before either trigger fires, so any block reached
	        // from here already sees the new values.
	        ActivateTrigger();
	        
	        // Used for Flow Link
	        ActivateCustomTriggers();
	    }
	    

	    /// <summary>
	    /// Returning true marks this block as using custom triggers, which matches the
	    /// ActivateCustomTriggers call in In. Every block in this group overrides it the same way.
	    /// </summary>
	    public override bool GetUseCustomTriggers()
	    {
	         return true;
	    }
	}

    [VisualLogicBlock("MoveTowards", "Math/Vector2", ParentName = "Vector2 Do")]
    [VisualLogicBlockDescription("Vector2.MoveTowards()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - current (Vector2)\r\n - target (Vector2)\r\n - maxDistanceDelta (Single)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - current (Vector2)\r\n - target (Vector2)\r\n - maxDistanceDelta (Single)\r\n - result (Vector2)\r\n")]
    public class Vector2MoveTowardsDo :LogicBlock
    {
	    
		public Variable currentIn;
		public Variable currentOut;
		public Variable targetIn;
		public Variable targetOut;
		public Variable maxDistanceDeltaIn;
		public Variable maxDistanceDeltaOut;
		
		[Parameter(VariableType.Instance, typeof(Vector2), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
	    {       
	        RegisterOutputTrigger( "Exit");
	    }
	    
	    [EntryTrigger]
	    public void In()
	    {
			// MoveTowards steps at most maxDistanceDelta toward target and never overshoots. From
			// (0,0) toward (3,4), a distance of 5, a delta of 2 gives (1.2,1.6), and any delta of
			// 5 or more returns (3,4) exactly. A negative delta moves away from target.
			result.Value = Vector2.MoveTowards((Vector2)currentIn.Value,(Vector2)targetIn.Value,(Single)maxDistanceDeltaIn.Value);
			
			currentOut.Value = currentIn.Value;
			targetOut.Value = targetIn.Value;
			maxDistanceDeltaOut.Value = maxDistanceDeltaIn.Value;
				
	        ActivateTrigger();
	        
	        // Used for Flow Link
	        ActivateCustomTriggers();
	    }
	    

	    public override bool GetUseCustomTriggers()
	    {
	         return true;
	    }
	}

    [VisualLogicBlock("Scale", "Math/Vector2", ParentName = "Vector2 Do")]
    [VisualLogicBlockDescription("Vector2.Scale()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - a (Vector2)\r\n - b (Vector2)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - a (Vector2)\r\n - b (Vector2)\r\n - result (Vector2)\r\n")]
    public class Vector2ScaleDo :LogicBlock
    {
	    
		public Variable aIn;
		public Variable aOut;
		public Variable bIn;
		public Variable bOut;
		
		[Parameter(VariableType.Instance, typeof(Vector2), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
	    {       
	        RegisterOutputTrigger( "Exit");
	    }
	    
	    [EntryTrigger]
	    public void In()
	    {
			// Component-wise product: (2,3) scaled by (4,5) gives (8,15). A zero component in
			// either input zeroes that component of the result.
			result.Value = Vector2.Scale((Vector2)aIn.Value,(Vector2)bIn.Value);
			
			aOut.Value = aIn.Value;
			bOut.Value = bIn.Value;
				
	        ActivateTrigger();
	        
	        // Used for Flow Link
	        ActivateCustomTriggers();
	    }
	    

	    public override bool GetUseCustomTriggers()
	    {
	         return true;
	    }
	}

    [VisualLogicBlock("Dot", "Math/Vector2", ParentName = "Vector2 Do")]
    [VisualLogicBlockDescription("Vector2.Dot()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - lhs (Vector2)\r\n - rhs (Vector2)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - lhs (Vector2)\r\n - rhs (Vector2)\r\n - result (Single)\r\n")]
    public class Vector2DotDo :LogicBlock
    {
	    
		public Variable lhsIn;
		public Variable lhsOut;
		public Variable rhsIn;
		public Variable rhsOut;
		
		[Parameter(VariableType.Instance, typeof(Single), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
	    {       
	        RegisterOutputTrigger( "Exit");
	    }
	    
	    [EntryTrigger]
	    public void In()
	    {
			// Dot product as a float: (1,2) and (3,4) give 1*3 + 2*4 = 11, and perpendicular
			// vectors give 0. Swapping lhs and rhs does not change it.
			result.Value = Vector2.Dot((Vector2)lhsIn.Value,(Vector2)rhsIn.Value);
			
			lhsOut.Value = lhsIn.Value;
			rhsOut.Value = rhsIn.Value;
				
	        ActivateTrigger();
	        
	        // Used for Flow Link
	        ActivateCustomTriggers();
	    }
	    

	    public override bool GetUseCustomTriggers()
	    {
	         return true;
	    }
	}

    [VisualLogicBlock("Angle", "Math/Vector2", ParentName = "Vector2 Do")]
    [VisualLogicBlockDescription("Vector2.Angle()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - from (Vector2)\r\n - to (Vector2)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - from (Vector2)\r\n - to (Vector2)\r\n - result (Single)\r\n")]
    public class Vector2AngleDo :LogicBlock
    {
	    
		public Variable fromIn;
		public Variable fromOut;
		public Variable toIn;
		public Variable toOut;
		
		[Parameter(VariableType.Instance, typeof(Single), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
	    {       
	        RegisterOutputTrigger( "Exit");
	    }
	    
	    [EntryTrigger]
	    public void In()
	    {
			// Angle returns the unsigned angle in degrees, from 0 to 180. So (1,0) to (0,1) and
			// (1,0) to (0,-1) both give 90, and the order of from and to does not matter.
			result.Value = Vector2.Angle((Vector2)fromIn.Value,(Vector2)toIn.Value);
			
			fromOut.Value = fromIn.Value;
			toOut.Value = toIn.Value;
				
	        ActivateTrigger();
	        
	        // Used for Flow Link
	        ActivateCustomTriggers();
	    }
	    

	    public override bool GetUseCustomTriggers()
	    {
	         return true;
	    }
	}

    [VisualLogicBlock("Distance", "Math/Vector2", ParentName = "Vector2 Do")]
    [VisualLogicBlockDescription("Vector2.Distance()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - a (Vector2)\r\n - b (Vector2)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - a (Vector2)\r\n - b (Vector2)\r\n - result (Single)\r\n")]
    public class Vector2DistanceDo :LogicBlock
    {
	    
		public Variable aIn;
		public Variable aOut;
		public Variable bIn;
		public Variable bOut;
		
		[Parameter(VariableType.Instance, typeof(Single), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
	    {       
	        RegisterOutputTrigger( "Exit");
	    }
	    
	    [EntryTrigger]
	    public void In()
	    {
			// Euclidean distance, the same in either order: (0,0) and (3,4) give 5.
			result.Value = Vector2.Distance((Vector2)aIn.Value,(Vector2)bIn.Value);
			
			aOut.Value = aIn.Value;
			bOut.Value = bIn.Value;
				
	        ActivateTrigger();
	        
	        // Used for Flow Link
	        ActivateCustomTriggers();
	    }
	    

	    public override bool GetUseCustomTriggers()
	    {
	         return true;
	    }
	}

    [VisualLogicBlock("ClampMagnitude", "Math/Vector2", ParentName = "Vector2 Do")]
    [VisualLogicBlockDescription("Vector2.ClampMagnitude()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - vector (Vector2)\r\n - maxLength (Single)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - vector (Vector2)\r\n - maxLength (Single)\r\n - result (Vector2)\r\n")]
    public class Vector2ClampMagnitudeDo :LogicBlock
    {
	    
		public Variable vectorIn;
		public Variable vectorOut;
		public Variable maxLengthIn;
		public Variable maxLengthOut;
		
		[Parameter(VariableType.Instance, typeof(Vector2), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
	    {       
	        RegisterOutputTrigger( "Exit");
	    }
	    
	    [EntryTrigger]
	    public void In()
	    {
			// Vectors no longer than maxLength pass through unchanged. Longer ones are shortened
			// along the same direction, so (6,8), length 10, with maxLength 5 becomes (3,4).
			result.Value = Vector2.ClampMagnitude((Vector2)vectorIn.Value,(Single)maxLengthIn.Value);
			
			vectorOut.Value = vectorIn.Value;
			maxLengthOut.Value = maxLengthIn.Value;
				
	        ActivateTrigger();
	        
	        // Used for Flow Link
	        ActivateCustomTriggers();
	    }
	    

	    public override bool GetUseCustomTriggers()
	    {
	         return true;
	    }
	}

    [VisualLogicBlock("SqrMagnitude", "Math/Vector2", ParentName = "Vector2 Do")]
    [VisualLogicBlockDescription("Vector2.SqrMagnitude()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - a (Vector2)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - a (Vector2)\r\n - result (Single)\r\n")]
    public class Vector2SqrMagnitudeDo :LogicBlock
    {
	    
		public Variable aIn;
		public Variable aOut;
		
		[Parameter(VariableType.Instance, typeof(Single), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
	    {       
	        RegisterOutputTrigger( "Exit");
	    }
	    
	    [EntryTrigger]
	    public void In()
	    {
			// Squared length without the square root: (3,4) gives 25, not 5. It suits comparing a
			// length against a squared threshold.
			result.Value = Vector2.SqrMagnitude((Vector2)aIn.Value);
			
			aOut.Value = aIn.Value;
				
	        ActivateTrigger();
	        
	        // Used for Flow Link
	        ActivateCustomTriggers();
	    }
	    

	    public override bool GetUseCustomTriggers()
	    {
	         return true;
	    }
	}

    [VisualLogicBlock("Min", "Math/Vector2", ParentName = "Vector2 Do")]
    [VisualLogicBlockDescription("Vector2.Min()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - lhs (Vector2)\r\n - rhs (Vector2)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - lhs (Vector2)\r\n - rhs (Vector2)\r\n - result (Vector2)\r\n")]
    public class Vector2MinDo :LogicBlock
    {
	    
		public Variable lhsIn;
		public Variable lhsOut;
		public Variable rhsIn;
		public Variable rhsOut;
		
		[Parameter(VariableType.Instance, typeof(Vector2), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
	    {       
	        RegisterOutputTrigger( "Exit");
	    }
	    
	    [EntryTrigger]
	    public void In()
	    {
			// Min takes the smaller value per component, so the result may match neither input:
			// (1,5) and (3,2) give (1,2).
			result.Value = Vector2.Min((Vector2)lhsIn.Value,(Vector2)rhsIn.Value);
			
			lhsOut.Value = lhsIn.Value;
			rhsOut.Value = rhsIn.Value;
				
	        ActivateTrigger();
	        
	        // Used for Flow Link
	        ActivateCustomTriggers();
	    }
	    

	    public override bool GetUseCustomTriggers()
	    {
	         return true;
	    }
	}

    [VisualLogicBlock("Max", "Math/Vector2", ParentName = "Vector2 Do")]
    [VisualLogicBlockDescription("Vector2.Max()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - lhs (Vector2)\r\n - rhs (Vector2)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - lhs (Vector2)\r\n - rhs (Vector2)\r\n - result (Vector2)\r\n")]
    public class Vector2MaxDo :LogicBlock
    {
	    
		public Variable lhsIn;
		public Variable lhsOut;
		public Variable rhsIn;
		public Variable rhsOut;
		
		[Parameter(VariableType.Instance, typeof(Vector2), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
	    {       
	        RegisterOutputTrigger( "Exit");
	    }
	    
	    [EntryTrigger]
	    public void In()
	    {
			// Per-component maximum: (1,5) and (3,2) give (3,5).
			result.Value = Vector2.Max((Vector2)lhsIn.Value,(Vector2)rhsIn.Value);
			
			lhsOut.Value = lhsIn.Value;
			rhsOut.Value = rhsIn.Value;
				
	        ActivateTrigger();
	        
	        // Used for Flow Link
	        ActivateCustomTriggers();
	    }
	    

	    public override bool GetUseCustomTriggers()
	    {
	         return true;
	    }
	}

    /// <summary>
    /// A second block named "Scale" in the same group. It differs from Vector2ScaleDo by calling
    /// the instance method on the input vector and by echoing only the scale input.
    /// </summary>
    [VisualLogicBlock("Scale", "Math/Vector2", ParentName = "Vector2 Do")]
    [VisualLogicBlockDescription("Vector2.Scale()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - Vector2 Instance (Vector2)\r\n - scale (Vector2)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - scale (Vector2)\r\n")]
    public class Vector2ScaleDo1 :LogicBlock
    {
	    
		public Variable Vector2In;
		public Variable scaleIn;
		public Variable scaleOut;
		
		public Variable result;
		
		public override void OnInitializeDefaultData()
	    {       
	        RegisterOutputTrigger( "Exit");
	    }
	    
	    [EntryTrigger]
	    public void In()
	    {
			// Vector2 is a struct, so unboxing makes a local copy. Scale below changes only this
			// copy, and the value held in Vector2In stays as it was.
			Vector2 Vector2Instance = (Vector2)Vector2In.Value;
			Vector2Instance.Scale((Vector2)scaleIn.Value);
			scaleOut.Value = scaleIn.Value;

			// The scaled copy is the only place the change survives, so it has to be written to
			// result: (2,3) with scale (4,5) gives (8,15) here while Vector2In still holds (2,3).
			result.Value = Vector2Instance;
				
	        ActivateTrigger();
	        
	        // Used for Flow Link
	        ActivateCustomTriggers();
	    }
	    

	    public override bool GetUseCustomTriggers()
	    {
	         return true;
	    }
	}

    [VisualLogicBlock("Normalize", "Math/Vector2", ParentName = "Vector2 Do")]
    [VisualLogicBlockDescription("Vector2.Normalize()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - Vector2 Instance (Vector2)\r\n" +
		"\r\n")]
    public class Vector2NormalizeDo :LogicBlock
    {
	    
		public Variable Vector2In;
		
		public Variable result;
		
		public override void OnInitializeDefaultData()
	    {       
	        RegisterOutputTrigger( "Exit");
	    }
	    
	    [EntryTrigger]
	    public void In()
	    {
			Vector2 Vector2Instance = (Vector2)Vector2In.Value;
			// Normalize rescales the local copy to length 1, so (3,4) becomes (0.6,0.8). A vector
			// too short to normalize, such as (0,0), becomes (0,0).
			Vector2Instance.Normalize();

			result.Value = Vector2Instance;
				
	        ActivateTrigger();
	        
	        // Used for Flow Link
	        ActivateCustomTriggers();
	    }
	    

	    public override bool GetUseCustomTriggers()
	    {
	         return true;
	    }
	}

    [VisualLogicBlock("SqrMagnitude", "Math/Vector2", ParentName = "Vector2 Do")]
    [VisualLogicBlockDescription("Vector2.SqrMagnitude()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - Vector2 Instance (Vector2)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - result (Single)\r\n")]
    public class Vector2SqrMagnitudeDo1 :LogicBlock
    {
	    
		public Variable Vector2In;
		
		[Parameter(VariableType.Instance, typeof(Single), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
	    {       
	        RegisterOutputTrigger( "Exit");
	    }
	    
	    [EntryTrigger]
	    public void In()
	    {
			Vector2 Vector2Instance = (Vector2)Vector2In.Value;
			// Calls the instance SqrMagnitude method, which gives the same value as the static
			// form in Vector2SqrMagnitudeDo, 25 for (3,4). Unlike that block, it echoes no input.
			result.Value = Vector2Instance.SqrMagnitude();
				
	        ActivateTrigger();
	        
	        // Used for Flow Link
	        ActivateCustomTriggers();
	    }
	    

	    public override bool GetUseCustomTriggers()
	    {
	         return true;
	    }
	}

    [VisualLogicBlock("Set", "Math/Vector2", ParentName = "Vector2 Do")]
    [VisualLogicBlockDescription("Vector2.Set()\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - Vector2 Instance (Vector2)\r\n - new_x (Single)\r\n - new_y (Single)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - new_x (Single)\r\n - new_y (Single)\r\n")]
    public class Vector2SetDo :LogicBlock
    {
	    
		public Variable Vector2In;
		
		/// <summary>
		/// The input and echo parameters share the display name new_x and differ only in
		/// VariableType; the same holds for new_y.
		/// </summary>
		[Parameter(VariableType.Input, typeof(Single), Name = "new_x")]
		public Variable new_xIn;
		
		[Parameter(VariableType.Instance, typeof(Single), Name = "new_x")]
		public Variable new_xOut;
		
		[Parameter(VariableType.Input, typeof(Single), Name = "new_y")]
		public Variable new_yIn;
		
		[Parameter(VariableType.Instance, typeof(Single), Name = "new_y")]
		public Variable new_yOut;
		
		public Variable result;
		
		public override void OnInitializeDefaultData()
	    {       
	        RegisterOutputTrigger( "Exit");
	    }
	    
	    [EntryTrigger]
	    public void In()
	    {
			// Unboxes a copy of the input vector, as the Scale and Normalize blocks do.
			Vector2 Vector2Instance = (Vector2)Vector2In.Value;
			// Set overwrites both components of the copy, so the input vector's own x and y never
			// reach result: any input with new_x 1 and new_y 2 yields (1,2). Vector2In must still
			// hold a boxed Vector2, or the unboxing above throws.
			Vector2Instance.Set((Single)new_xIn.Value,(Single)new_yIn.Value);
			// The new components are echoed so later blocks can read them; the input vector itself
			// has no Out field here.
			new_xOut.Value = new_xIn.Value;
			new_yOut.Value = new_yIn.Value;

			result.Value = Vector2Instance;
				
	        ActivateTrigger();
	        
	        // Used for Flow Link
	        ActivateCustomTriggers();
	    }
	    

	    public override bool GetUseCustomTriggers()
	    {
	         return true;
	    }
	}

}
