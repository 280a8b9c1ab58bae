/*
 * Exposes three read-only properties of a Unity Vector2, normalized, magnitude and sqrMagnitude,
 * as visual logic blocks in the "Vector2 Get" group. Each block registers one Exit output. Its
 * entry trigger unboxes the input into a local Vector2, reads the property into its Out variable,
 * then fires the argumentless trigger and the custom triggers that GetUseCustomTriggers turns on.
 * Reading these properties leaves the input unchanged, and a null or non-Vector2 input makes the
 * unboxing cast throw before any output is set.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("normalized", "Math/Vector2", ParentName = "Vector2 Get")]
	[VisualLogicBlockDescription("Return normalized (Vector2) property of Vector2")]
    public class Vector2normalizedGet :LogicBlock
    {
        
        public Variable Vector2In;
        public Variable normalizedOut;
        
        
        public override void OnInitializeDefaultData()
        {       
            RegisterOutputTrigger( "Exit");
        }
        
        [EntryTrigger]
        public void In()
        {
			Vector2 Vector2Instance = (Vector2)Vector2In.Value;
			// normalized returns a new unit-length vector, (3,4) giving (0.6,0.8), and leaves the
			// copy unchanged. Unlike Normalize in the Do group, it needs no write-back of a
			// modified copy.
			normalizedOut.Value = Vector2Instance.normalized;

                        ActivateTrigger();
            ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
             return true;
        }
    }

    
	[VisualLogicBlock("magnitude", "Math/Vector2", ParentName = "Vector2 Get")]
	[VisualLogicBlockDescription("Return magnitude (Single) property of Vector2")]
    public class Vector2magnitudeGet :LogicBlock
    {
        
        public Variable Vector2In;
        public Variable magnitudeOut;
        
        
        public override void OnInitializeDefaultData()
        {       
            RegisterOutputTrigger( "Exit");
        }
        
        [EntryTrigger]
        public void In()
        {
			Vector2 Vector2Instance = (Vector2)Vector2In.Value;
			// magnitude is the square root of sqrMagnitude: (3,4) gives 5.
			magnitudeOut.Value = Vector2Instance.magnitude;

                        ActivateTrigger();
            ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
             return true;
        }
    }

    
	[VisualLogicBlock("sqrMagnitude", "Math/Vector2", ParentName = "Vector2 Get")]
	[VisualLogicBlockDescription("Return sqrMagnitude (Single) property of Vector2")]
    public class Vector2sqrMagnitudeGet :LogicBlock
    {
        
        public Variable Vector2In;
        public Variable sqrmagnitudeOut;
        
        
        public override void OnInitializeDefaultData()
        {       
            RegisterOutputTrigger( "Exit");
        }
        
        [EntryTrigger]
        public void In()
        {
			Vector2 Vector2Instance = (Vector2)Vector2In.Value;
			// The same (3,4) input gives 25 here, with no square root taken.
			sqrmagnitudeOut.Value = Vector2Instance.sqrMagnitude;

                        ActivateTrigger();
            ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
             return true;
        }
    }

}
