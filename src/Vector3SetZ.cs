/*
 * Exposes members of Unity's Vector3 as blocks for a visual logic graph, each class being one
 * block that the VisualLogicBlock attributes place under the "Math/Vector3" category. The constant
 * getters have no entry method and supply their value only through a get-value callback named in
 * their ParameterEvents attribute. Every other block registers an "Exit" output trigger when its
 * default data is initialized. Its [EntryTrigger] method In unboxes the input variables, calls the
 * matching Vector3 API, writes the results, and copies each input to its paired output. It then
 * activates the default and custom triggers. No block keeps state between runs beyond what its
 * variables hold.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets z (Single) field of Vector3
    /// </summary>
    [VisualLogicBlockDescription("Sets z (Single) field of Vector3")]
    [VisualLogicBlock("z", "Math/Vector3", ParentName = "Vector3 Set")]
    public class Vector3zSet : LogicBlock
    {
        /// <summary>
        /// Must hold a boxed Vector3 when In runs: the unboxing cast throws InvalidCastException
        /// for any other boxed type and NullReferenceException for null.
        /// </summary>
        public Variable Vector3In;
        /// <summary>
        /// Must hold a boxed float exactly; a boxed double or int fails the (float) unboxing cast
        /// even when the number itself would convert.
        /// </summary>
        public Variable zIn;

        /// <summary>
        /// Receives the modified copy of the input vector; the input variable keeps its own value.
        /// </summary>
        [Parameter(VariableType.Output, typeof(Vector3), Name = "Vector3")]
        public Variable Vector3Out;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// Registers a single output trigger named "Exit" as part of the block's default data; the
        /// same call appears in every block here that has an entry trigger.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }


        [EntryTrigger]
        public void In()
        {
            // Unboxing yields a copy of the struct, so setting z on it cannot alter the vector
            // stored in Vector3In. For example, Vector3In (1,2,3) with zIn 7 gives Vector3Out
            // (1,2,7), and Vector3In still reads (1,2,3).
            var value = (Vector3)Vector3In.Value;

            value.z = (float)zIn.Value;

            // Written before either trigger call, so the output already holds this run's vector
            // when the triggers are activated.
            Vector3Out.Value = value;

            // The default trigger fires first, then the custom triggers, and only after all
            // outputs are assigned; the other blocks keep this same order.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returns a constant true; this block has no condition under which it reports otherwise.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// Return zero (Vector3) property of Vector3
    /// </summary>
    [VisualLogicBlockDescription("Return zero (Vector3) property of Vector3")]
    [VisualLogicBlock("zero", "Math/Vector3", ParentName = "Vector3 Get")]
    public class Vector3zeroGet : LogicBlock
    {
        /// <summary>
        /// The attribute refers to zeroOut_onGetValue by its name as a string, so renaming the
        /// method means updating this string as well. This block has no entry trigger and registers
        /// no "Exit" trigger.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "zeroOut_onGetValue")]
        public Variable zero;
 
        public void zeroOut_onGetValue(VariableEventArgs args)
        {
            // Writes a fresh (0,0,0) into the event arguments on each request; nothing is stored
            // on the block or in the zero field.
            args.variableValue = Vector3.zero;
        }
    }

    /// <summary>
    /// Return one (Vector3) property of Vector3
    /// </summary>
    [VisualLogicBlockDescription("Return one (Vector3) property of Vector3")]
    [VisualLogicBlock("one", "Math/Vector3", ParentName = "Vector3 Get")]
    public class Vector3oneGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "oneOut_onGetValue")]
        public Variable one;
 
        public void oneOut_onGetValue(VariableEventArgs args)
        {
            // Supplies (1,1,1) on each request; the attribute string must match this method's
            // name.
            args.variableValue = Vector3.one;
        }
    }

    /// <summary>
    /// Return forward (Vector3) property of Vector3
    /// </summary>
    [VisualLogicBlockDescription("Return forward (Vector3) property of Vector3")]
    [VisualLogicBlock("forward", "Math/Vector3", ParentName = "Vector3 Get")]
    public class Vector3forwardGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "forwardOut_onGetValue")]
        public Variable forward;
 
        public void forwardOut_onGetValue(VariableEventArgs args)
        {
            // Supplies (0,0,1), Unity's +z direction, on each request.
            args.variableValue = Vector3.forward;
        }
    }

    /// <summary>
    /// Return back (Vector3) property of Vector3
    /// </summary>
    [VisualLogicBlockDescription("Return back (Vector3) property of Vector3")]
    [VisualLogicBlock("back", "Math/Vector3", ParentName = "Vector3 Get")]
    public class Vector3backGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "backOut_onGetValue")]
        public Variable back;
 
        public void backOut_onGetValue(VariableEventArgs args)
        {
            // Supplies (0,0,-1), the negative of forward.
            args.variableValue = Vector3.back;
        }
    }

    /// <summary>
    /// Return up (Vector3) property of Vector3
    /// </summary>
    [VisualLogicBlockDescription("Return up (Vector3) property of Vector3")]
    [VisualLogicBlock("up", "Math/Vector3", ParentName = "Vector3 Get")]
    public class Vector3upGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "upOut_onGetValue")]
        public Variable up;
 
        public void upOut_onGetValue(VariableEventArgs args)
        {
            // Supplies (0,1,0), Unity's +y direction.
            args.variableValue = Vector3.up;
        }
    }

    /// <summary>
    /// Return down (Vector3) property of Vector3
    /// </summary>
    [VisualLogicBlockDescription("Return down (Vector3) property of Vector3")]
    [VisualLogicBlock("down", "Math/Vector3", ParentName = "Vector3 Get")]
    public class Vector3downGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "downOut_onGetValue")]
        public Variable down;
 
        public void downOut_onGetValue(VariableEventArgs args)
        {
            // Supplies (0,-1,0), the negative of up.
            args.variableValue = Vector3.down;
        }
    }

    /// <summary>
    /// Return left (Vector3) property of Vector3
    /// </summary>
    [VisualLogicBlockDescription("Return left (Vector3) property of Vector3")]
    [VisualLogicBlock("left", "Math/Vector3", ParentName = "Vector3 Get")]
    public class Vector3leftGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "leftOut_onGetValue")]
        public Variable left;
 
        public void leftOut_onGetValue(VariableEventArgs args)
        {
            // Supplies (-1,0,0), the negative of right.
            args.variableValue = Vector3.left;
        }
    }

    /// <summary>
    /// Return right (Vector3) property of Vector3
    /// </summary>
    [VisualLogicBlockDescription("Return right (Vector3) property of Vector3")]
    [VisualLogicBlock("right", "Math/Vector3", ParentName = "Vector3 Get")]
    public class Vector3rightGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "rightOut_onGetValue")]
        public Variable right;
 
        public void rightOut_onGetValue(VariableEventArgs args)
        {
            // Supplies (1,0,0), Unity's +x direction.
            args.variableValue = Vector3.right;
        }
    }

    /// <summary>
    /// Return normalized (Vector3) property of Vector3
    /// </summary>
    [VisualLogicBlockDescription("Return normalized (Vector3) property of Vector3")]
    [VisualLogicBlock("normalized", "Math/Vector3", ParentName = "Vector3 Get")]
    public class Vector3normalizedGet : LogicBlock
    {
        /// <summary>
        /// Must hold a boxed Vector3; the same unboxing rules apply as for the other vector inputs.
        /// </summary>
        public Variable Vector3In;
        public Variable normalizedOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }


        [EntryTrigger]
        public void In()
        {
            var value = (Vector3)Vector3In.Value;

            // Produces a unit-length vector in the same direction. For example, (3,0,4) has length
            // 5 and gives (0.6,0,0.8). A vector too short to normalize yields Vector3.zero rather
            // than NaN components.
            normalizedOut.Value = value.normalized;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// Return magnitude (Single) property of Vector3
    /// </summary>
    [VisualLogicBlockDescription("Return magnitude (Single) property of Vector3")]
    [VisualLogicBlock("magnitude", "Math/Vector3", ParentName = "Vector3 Get")]
    public class Vector3magnitudeGet : LogicBlock
    {
        public Variable Vector3In;
        public Variable magnitudeOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }


        [EntryTrigger]
        public void In()
        {
            var value = (Vector3)Vector3In.Value;

            // Euclidean length. For example, (3,0,4) gives sqrt(9+0+16) = 5, stored as a boxed
            // float.
            magnitudeOut.Value = value.magnitude;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// Return sqrMagnitude (Single) property of Vector3
    /// </summary>
    [VisualLogicBlockDescription("Return sqrMagnitude (Single) property of Vector3")]
    [VisualLogicBlock("sqrMagnitude", "Math/Vector3", ParentName = "Vector3 Get")]
    public class Vector3sqrMagnitudeGet : LogicBlock
    {
        public Variable Vector3In;
        public Variable sqrmagnitudeOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }


        [EntryTrigger]
        public void In()
        {
            var value = (Vector3)Vector3In.Value;

            // Length squared, without the square root. For example, (3,0,4) gives 25. It can be
            // compared against a squared threshold in place of magnitude.
            sqrmagnitudeOut.Value = value.sqrMagnitude;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// Vector3.Lerp()
    /// 
    /// Input parameters:
    ///  - from (Vector3)
    ///  - to (Vector3)
    ///  - t (Single)
    /// 
    /// Output parameters:
    ///  - from (Vector3)
    ///  - to (Vector3)
    ///  - t (Single)
    ///  - result (Vector3)
    /// </summary>
    [VisualLogicBlockDescription(
        "Vector3.Lerp()\r\n\r\n" +
        "Input parameters:\r\n" +
        " - from (Vector3)\r\n" +
        " - to (Vector3)\r\n" +
        " - t (Single)\r\n\r\n" +
        "Output parameters:\r\n" +
        " - from (Vector3)\r\n" +
        " - to (Vector3)\r\n" +
        " - t (Single)\r\n" +
        " - result (Vector3)\r\n")]
     [VisualLogicBlock("Lerp", "Math/Vector3", ParentName = "Vector3 Do")]
   public class Vector3LerpDo : LogicBlock
    {
        /// <summary>
        /// Each In variable has a matching Out variable; In forwards the input to it unchanged
        /// alongside the computed result.
        /// </summary>
        public Variable fromIn;
        public Variable fromOut;
        public Variable toIn;
        public Variable toOut;
        public Variable tIn;
        public Variable tOut;

        [Parameter(VariableType.Output, typeof(Vector3), Name = "result")]
        public Variable result;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }


        [EntryTrigger]
        public void In()
        {
            // Lerp clamps t to [0,1]. For example, from (0,0,0) to (10,0,0) with t 0.25 gives
            // (2.5,0,0). A t of 1.5 gives (10,0,0), and a t of -1 gives (0,0,0). The local is
            // named result like the field, which is why the next line needs this.
            var result = Vector3.Lerp((Vector3)fromIn.Value, (Vector3)toIn.Value, (float)tIn.Value);

            this.result.Value = result;

            // Forwards the object each input variable holds, not the unboxed local. The outputs
            // therefore mirror the inputs exactly as they were received.
            fromOut.Value = fromIn.Value;
            toOut.Value = toIn.Value;
            tOut.Value = tIn.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
          return true;
        }

    }

    /// <summary>
    /// Vector3.Slerp()
    /// 
    /// Input parameters:
    ///  - from (Vector3)
    ///  - to (Vector3)
    ///  - t (Single)
    /// 
    /// Output parameters:
    ///  - from (Vector3)
    ///  - to (Vector3)
    ///  - t (Single)
    ///  - result (Vector3)
    /// </summary>
    [VisualLogicBlockDescription(
        "Vector3.Slerp()\r\n\r\n" +
        "Input parameters:\r\n" +
        " - from (Vector3)\r\n" +
        " - to (Vector3)\r\n" +
        " - t (Single)\r\n\r\n" +
        "Output parameters:\r\n" +
        " - from (Vector3)\r\n" +
        " - to (Vector3)\r\n" +
        " - t (Single)\r\n" +
        " - result (Vector3)\r\n")]
     [VisualLogicBlock("Slerp", "Math/Vector3", ParentName = "Vector3 Do")]
   public class Vector3SlerpDo : LogicBlock
    {
        public Variable fromIn;
        public Variable fromOut;
        public Variable toIn;
        public Variable toOut;
        public Variable tIn;
        public Variable tOut;

        [Parameter(VariableType.Output, typeof(Vector3), Name = "result")]
        public Variable result;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }


        [EntryTrigger]
        public void In()
        {
            // Slerp treats the inputs as directions: it rotates along the arc between them and
            // interpolates their lengths linearly, with t clamped to [0,1]. For example, (1,0,0)
            // to (0,1,0) at t 0.5 gives about (0.707,0.707,0), still of length 1, where Lerp would
            // give (0.5,0.5,0).
            var result = Vector3.Slerp((Vector3)fromIn.Value, (Vector3)toIn.Value, (float)tIn.Value);

            this.result.Value = result;

            fromOut.Value = fromIn.Value;
            toOut.Value = toIn.Value;
            tOut.Value = tIn.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
          return true;
        }

    }

    /// <summary>
    /// Vector3.OrthoNormalize()
    /// 
    /// Input parameters:
    ///  - normal (Vector3)
    ///  - tangent (Vector3)
    /// 
    /// Output parameters:
    ///  - normal (Vector3)
    ///  - tangent (Vector3)
    /// </summary>
    [VisualLogicBlockDescription(
        "Vector3.OrthoNormalize()\r\n\r\n" +
        "Input parameters:\r\n" +
        " - normal (Vector3)\r\n" +
        " - tangent (Vector3)\r\n\r\n" +
        "Output parameters:\r\n" +
        " - normal (Vector3)\r\n" +
        " - tangent (Vector3)\r\n")]
     [VisualLogicBlock("OrthoNormalize", "Math/Vector3", ParentName = "Vector3 Do")]
   public class Vector3OrthoNormalizeDo : LogicBlock
    {
        public Variable normalIn;
        public Variable normalOut;
        public Variable tangentIn;
        public Variable tangentOut;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }


        [EntryTrigger]
        public void In()
        {
            // Copies are unboxed into locals because OrthoNormalize works through ref parameters;
            // the input variables are not altered.
            var normal = (Vector3)normalIn.Value;
            var tangent = (Vector3)tangentIn.Value;

            // Normalizes normal, then makes tangent unit-length and perpendicular to it. For
            // example, normal (0,2,0) with tangent (1,1,0) becomes normal (0,1,0) and tangent
            // (1,0,0).
            Vector3.OrthoNormalize(ref normal, ref tangent);

            // Unlike the Lerp and Slerp blocks, the Out variables here carry the adjusted vectors,
            // not copies of the inputs.
            normalOut.Value = normal;
            tangentOut.Value = tangent;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
          return true;
        }

    }

    /// <summary>
    /// Vector3.OrthoNormalize()
    /// 
    /// Input parameters:
    ///  - normal (Vector3)
    ///  - tangent (Vector3)
    ///  - binormal (Vector3)
    /// 
    /// Output parameters:
    ///  - normal (Vector3)
    ///  - tangent (Vector3)
    ///  - binormal (Vector3)
    /// </summary>
    [VisualLogicBlockDescription(
        "Vector3.OrthoNormalize()\r\n\r\n" +
        "Input parameters:\r\n" +
        " - normal (Vector3)\r\n" +
        " - tangent (Vector3)\r\n" +
        " - binormal (Vector3)\r\n\r\n" +
        "Output parameters:\r\n" +
        " - normal (Vector3)\r\n" +
        " - tangent (Vector3)\r\n" +
        " - binormal (Vector3)\r\n")]
     [VisualLogicBlock("OrthoNormalize", "Math/Vector3", ParentName = "Vector3 Do")]
   public class Vector3OrthoNormalizeDo1 : LogicBlock
    {
        /// <summary>
        /// Shares the display name "OrthoNormalize" with the two-vector block; it is told apart by
        /// its class name and the extra binormal pair.
        /// </summary>
        public Variable normalIn;
        public Variable normalOut;
        public Variable tangentIn;
        public Variable tangentOut;
        public Variable binormalIn;
        public Variable binormalOut;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }


        [EntryTrigger]
        public void In()
        {
            var normal = (Vector3)normalIn.Value;
            var tangent = (Vector3)tangentIn.Value;
            var binormal = (Vector3)binormalIn.Value;

            // Also makes binormal unit-length and perpendicular to both of the others. For
            // example, normal (0,0,2), tangent (1,0,1) and binormal (1,1,1) become (0,0,1),
            // (1,0,0) and (0,1,0).
            Vector3.OrthoNormalize(ref normal, ref tangent, ref binormal);

            normalOut.Value = normal;
            tangentOut.Value = tangent;
            binormalOut.Value = binormal;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
          return true;
        }

    }

    /// <summary>
    /// Vector3.MoveTowards()
    /// 
    /// Input parameters:
    ///  - current (Vector3)
    ///  - target (Vector3)
    ///  - maxDistanceDelta (Single)
    /// 
    /// Output parameters:
    ///  - current (Vector3)
    ///  - target (Vector3)
    ///  - maxDistanceDelta (Single)
    ///  - result (Vector3)
    /// </summary>
    [VisualLogicBlockDescription(
        "Vector3.MoveTowards()\r\n\r\n" +
        "Input parameters:\r\n" +
        " - current (Vector3)\r\n" +
        " - target (Vector3)\r\n" +
        " - maxDistanceDelta (Single)\r\n\r\n" +
        "Output parameters:\r\n" +
        " - current (Vector3)\r\n" +
        " - target (Vector3)\r\n" +
        " - maxDistanceDelta (Single)\r\n" +
        " - result (Vector3)\r\n")]
     [VisualLogicBlock("MoveTowards", "Math/Vector3", ParentName = "Vector3 Do")]
   public class Vector3MoveTowardsDo : LogicBlock
    {
        public Variable currentIn;
        public Variable currentOut;
        public Variable targetIn;
        public Variable targetOut;
        public Variable maxDistanceDeltaIn;
        public Variable maxDistanceDeltaOut;

        [Parameter(VariableType.Output, typeof(Vector3), Name = "result")]
        public Variable result;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }


        [EntryTrigger]
        public void In()
        {
            // Steps from current toward target by at most maxDistanceDelta. For example, (0,0,0)
            // toward (10,0,0) with delta 3 gives (3,0,0). Any delta of 10 or more returns exactly
            // (10,0,0), and a negative delta moves away from the target.
            var result = Vector3.MoveTowards((Vector3)currentIn.Value, (Vector3)targetIn.Value, (float)maxDistanceDeltaIn.Value);

            this.result.Value = result;

            currentOut.Value = currentIn.Value;
            targetOut.Value = targetIn.Value;
            maxDistanceDeltaOut.Value = maxDistanceDeltaIn.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
          return true;
        }

    }

    /// <summary>
    /// Vector3.RotateTowards()
    /// 
    /// Input parameters:
    ///  - current (Vector3)
    ///  - target (Vector3)
    ///  - maxRadiansDelta (Single)
    ///  - maxMagnitudeDelta (Single)
    /// 
    /// Output parameters:
    ///  - current (Vector3)
    ///  - target (Vector3)
    ///  - maxRadiansDelta (Single)
    ///  - maxMagnitudeDelta (Single)
    ///  - result (Vector3)
    /// </summary>
    [VisualLogicBlockDescription(
        "Vector3.RotateTowards()\r\n\r\n" +
        "Input parameters:\r\n" +
        " - current (Vector3)\r\n" +
        " - target (Vector3)\r\n" +
        " - maxRadiansDelta (Single)\r\n" +
        " - maxMagnitudeDelta (Single)\r\n\r\n" +
        "Output parameters:\r\n" +
        " - current (Vector3)\r\n" +
        " - target (Vector3)\r\n" +
        " - maxRadiansDelta (Single)\r\n" +
        " - maxMagnitudeDelta (Single)\r\n" +
        " - result (Vector3)\r\n")]
     [VisualLogicBlock("RotateTowards", "Math/Vector3", ParentName = "Vector3 Do")]
   public class Vector3RotateTowardsDo : LogicBlock
    {
        public Variable currentIn;
        public Variable currentOut;
        public Variable targetIn;
        public Variable targetOut;
        public Variable maxRadiansDeltaIn;
        public Variable maxRadiansDeltaOut;
        public Variable maxMagnitudeDeltaIn;
        public Variable maxMagnitudeDeltaOut;

        [Parameter(VariableType.Output, typeof(Vector3), Name = "result")]
        public Variable result;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }


        [EntryTrigger]
        public void In()
        {
            // Turns current toward target by at most maxRadiansDelta, an angle in radians, not
            // degrees. It also changes the length by at most maxMagnitudeDelta. For example,
            // current (1,0,0), target (0,2,0), 0.785 rad and 0.5 give a vector about 45 degrees
            // between them, with length 1.5.
            var result = Vector3.RotateTowards((Vector3)currentIn.Value, (Vector3)targetIn.Value, (float)maxRadiansDeltaIn.Value, (float)maxMagnitudeDeltaIn.Value);

            this.result.Value = result;

            currentOut.Value = currentIn.Value;
            targetOut.Value = targetIn.Value;
            maxRadiansDeltaOut.Value = maxRadiansDeltaIn.Value;
            maxMagnitudeDeltaOut.Value = maxMagnitudeDeltaIn.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
          return true;
        }

    }

    /// <summary>
    /// Vector3.SmoothDamp()
    /// 
    /// Input parameters:
    ///  - current (Vector3)
    ///  - target (Vector3)
    ///  - currentVelocity (Vector3)
    ///  - smoothTime (Single)
    ///  - maxSpeed (Single)
    /// 
    /// Output parameters:
    ///  - current (Vector3)
    ///  - target (Vector3)
    ///  - currentVelocity (Vector3)
    ///  - smoothTime (Single)
    ///  - maxSpeed (Single)
    ///  - result (Vector3)
    /// </summary>
    [VisualLogicBlockDescription(
        "Vector3.SmoothDamp()\r\n\r\n" +
        "Input parameters:\r\n" +
        " - current (Vector3)\r\n" +
        " - target (Vector3)\r\n" +
        " - currentVelocity (Vector3)\r\n" +
        " - smoothTime (Single)\r\n" +
        " - maxSpeed (Single)\r\n\r\n" +
        "Output parameters:\r\n" +
        " - current (Vector3)\r\n" +
        " - target (Vector3)\r\n" +
        " - currentVelocity (Vector3)\r\n" +
        " - smoothTime (Single)\r\n" +
        " - maxSpeed (Single)\r\n" +
        " - result (Vector3)\r\n")]
     [VisualLogicBlock("SmoothDamp", "Math/Vector3", ParentName = "Vector3 Do")]
   public class Vector3SmoothDampDo : LogicBlock
    {
        /// <summary>
        /// SmoothDamp's velocity is both read and updated, and the block keeps none of its own.
        /// currentVelocityOut must therefore be fed back into currentVelocityIn on the next run, or
        /// the damping restarts from whatever velocity is supplied.
        /// </summary>
        public Variable currentIn;
        public Variable currentOut;
        public Variable targetIn;
        public Variable targetOut;
        public Variable currentVelocityIn;
        public Variable currentVelocityOut;
        public Variable smoothTimeIn;
        public Variable smoothTimeOut;
        public Variable maxSpeedIn;
        public Variable maxSpeedOut;

        [Parameter(VariableType.Output, typeof(Vector3), Name = "result")]
        public Variable result;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }


        [EntryTrigger]
        public void In()
        {
            // A copy is unboxed into a local so that it can be passed by ref; the input variable
            // keeps the old velocity.
            var currentVelocity = (Vector3)currentVelocityIn.Value;

            // This overload limits speed to maxSpeed and uses Time.deltaTime as the step. Calling
            // it more than once within a frame therefore advances by the same interval each time.
            var result = Vector3.SmoothDamp((Vector3)currentIn.Value, (Vector3)targetIn.Value, ref currentVelocity, (float)smoothTimeIn.Value, (float)maxSpeedIn.Value);

            this.result.Value = result;

            currentOut.Value = currentIn.Value;
            targetOut.Value = targetIn.Value;
            // Unlike the other forwarded values, this is the velocity as updated by SmoothDamp,
            // not the input.
            currentVelocityOut.Value = currentVelocity;
            smoothTimeOut.Value = smoothTimeIn.Value;
            maxSpeedOut.Value = maxSpeedIn.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
          return true;
        }

    }

    /// <summary>
    /// Vector3.SmoothDamp()
    /// 
    /// Input parameters:
    ///  - current (Vector3)
    ///  - target (Vector3)
    ///  - currentVelocity (Vector3)
    ///  - smoothTime (Single)
    /// 
    /// Output parameters:
    ///  - current (Vector3)
    ///  - target (Vector3)
    ///  - currentVelocity (Vector3)
    ///  - smoothTime (Single)
    ///  - result (Vector3)
    /// </summary>
    [VisualLogicBlockDescription(
        "Vector3.SmoothDamp()\r\n\r\n" +
        "Input parameters:\r\n" +
        " - current (Vector3)\r\n" +
        " - target (Vector3)\r\n" +
        " - currentVelocity (Vector3)\r\n" +
        " - smoothTime (Single)\r\n\r\n" +
        "Output parameters:\r\n" +
        " - current (Vector3)\r\n" +
        " - target (Vector3)\r\n" +
        " - currentVelocity (Vector3)\r\n" +
        " - smoothTime (Single)\r\n" +
        " - result (Vector3)\r\n")]
     [VisualLogicBlock("SmoothDamp", "Math/Vector3", ParentName = "Vector3 Do")]
   public class Vector3SmoothDampDo1 : LogicBlock
    {
        /// <summary>
        /// Has no maxSpeed pair, so the overload below applies no speed limit and still steps by
        /// Time.deltaTime.
        /// </summary>
        public Variable currentIn;
        public Variable currentOut;
        public Variable targetIn;
        public Variable targetOut;
        public Variable currentVelocityIn;
        public Variable currentVelocityOut;
        public Variable smoothTimeIn;
        public Variable smoothTimeOut;

        [Parameter(VariableType.Output, typeof(Vector3), Name = "result")]
        public Variable result;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }


        [EntryTrigger]
        public void In()
        {
            var currentVelocity = (Vector3)currentVelocityIn.Value;

            // Same damping as the other SmoothDamp blocks, with an unlimited maximum speed.
            var result = Vector3.SmoothDamp((Vector3)currentIn.Value, (Vector3)targetIn.Value, ref currentVelocity, (float)smoothTimeIn.Value);

            this.result.Value = result;

            currentOut.Value = currentIn.Value;
            targetOut.Value = targetIn.Value;
            currentVelocityOut.Value = currentVelocity;
            smoothTimeOut.Value = smoothTimeIn.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
          return true;
        }

    }

    /// <summary>
    /// Vector3.SmoothDamp()
    /// 
    /// Input parameters:
    ///  - current (Vector3)
    ///  - target (Vector3)
    ///  - currentVelocity (Vector3)
    ///  - smoothTime (Single)
    ///  - maxSpeed (Single)
    ///  - deltaTime (Single)
    /// 
    /// Output parameters:
    ///  - current (Vector3)
    ///  - target (Vector3)
    ///  - currentVelocity (Vector3)
    ///  - smoothTime (Single)
    ///  - maxSpeed (Single)
    ///  - deltaTime (Single)
    ///  - result (Vector3)
    /// </summary>
    [VisualLogicBlockDescription(
        "Vector3.SmoothDamp()\r\n\r\n" +
        "Input parameters:\r\n" +
        " - current (Vector3)\r\n" +
        " - target (Vector3)\r\n" +
        " - currentVelocity (Vector3)\r\n" +
        " - smoothTime (Single)\r\n" +
        " - maxSpeed (Single)\r\n" +
        " - deltaTime (Single)\r\n\r\n" +
        "Output parameters:\r\n" +
        " - current (Vector3)\r\n" +
        " - target (Vector3)\r\n" +
        " - currentVelocity (Vector3)\r\n" +
        " - smoothTime (Single)\r\n" +
        " - maxSpeed (Single)\r\n" +
        " - deltaTime (Single)\r\n" +
        " - result (Vector3)\r\n")]
     [VisualLogicBlock("SmoothDamp", "Math/Vector3", ParentName = "Vector3 Do")]
   public class Vector3SmoothDampDo2 : LogicBlock
    {
        /// <summary>
        /// Adds a deltaTime pair so that the graph chooses the time step itself instead of relying
        /// on Time.deltaTime.
        /// </summary>
        public Variable currentIn;
        public Variable currentOut;
        public Variable targetIn;
        public Variable targetOut;
        public Variable currentVelocityIn;
        public Variable currentVelocityOut;
        public Variable smoothTimeIn;
        public Variable smoothTimeOut;
        public Variable maxSpeedIn;
        public Variable maxSpeedOut;
        public Variable deltaTimeIn;
        public Variable deltaTimeOut;

        [Parameter(VariableType.Output, typeof(Vector3), Name = "result")]
        public Variable result;
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }


        [EntryTrigger]
        public void In()
        {
            var currentVelocity = (Vector3)currentVelocityIn.Value;

            // All six arguments are given explicitly. This lets the block be stepped at a fixed or
            // custom interval, for example from code that is not run once per frame.
            var result = Vector3.SmoothDamp((Vector3)currentIn.Value, (Vector3)targetIn.Value, ref currentVelocity, (float)smoothTimeIn.Value, (float)maxSpeedIn.Value, (float)deltaTimeIn.Value);

            this.result.Value = result;

            currentOut.Value = currentIn.Value;
            targetOut.Value = targetIn.Value;
            currentVelocityOut.Value = currentVelocity;
            smoothTimeOut.Value = smoothTimeIn.Value;
            maxSpeedOut.Value = maxSpeedIn.Value;
            deltaTimeOut.Value = deltaTimeIn.Value;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
          return true;
        }

    }

}
