/*
 * Visual-logic blocks read and write single fields of a NavMeshHit value, plus one block that
 * compares two LocationServiceStatus values. NavMeshHit is a struct, so each Get block unboxes a
 * copy and outputs one field. Each Set block unboxes a copy, changes one field and writes the
 * modified copy to NavMeshHitOut, leaving the input variable unchanged. None of the NavMeshHit
 * blocks check their input, so an empty or wrong-typed value makes the unboxing cast throw. After
 * the no-argument trigger they also fire custom triggers, which they enable by overriding
 * GetUseCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return position (Vector3) property of NavMeshHit
    /// </summary>
    [VisualLogicBlock("position", "UnityEngine/NavMeshHit", ParentName = "NavMeshHit Get")]
    [VisualLogicBlockDescription (@"Return position (Vector3) property of NavMeshHit")]

    public class NavMeshHitpositionGet : LogicBlock
    {
        /// <summary>
        /// This must hold a boxed NavMeshHit, because the cast in In requires exactly that type.
        /// </summary>
        public Variable NavMeshHitIn;
    
        [Parameter(VariableType.Output, typeof(Vector3), Name = "position")]
        public Variable positionOut;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }
        
        [EntryTrigger]
        public void In ()
        {
            // Unboxing copies the struct, so reading from d never touches the value stored in
            // NavMeshHitIn.
            var d = (NavMeshHit) NavMeshHitIn.Value;
            
            positionOut.Value = d.position;

            // The output is set before any trigger fires, so blocks on both the default and the
            // custom triggers read the new position.
            ActivateTrigger ();
            ActivateCustomTriggers ();
        }
        
        /// <summary>
        /// Returning true opts this block into custom triggers, which ActivateCustomTriggers then
        /// fires.
        /// </summary>
        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }
    
    /// <summary>
    /// Sets position (Vector3) property of NavMeshHit
    /// </summary>
    [VisualLogicBlock("position", "UnityEngine/NavMeshHit", ParentName = "NavMeshHit Set")]
    [VisualLogicBlockDescription (@"Sets position (Vector3) property of NavMeshHit")]

    public class NavMeshHitpositionSet : LogicBlock
    {
        public Variable NavMeshHitIn;
    
        [Parameter(VariableType.Input, typeof(Vector3), Name = "position")]
        public Variable positionIn;
        
        public Variable NavMeshHitOut;
    
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }
        
        [EntryTrigger]
        public void In ()
        {
            // d is a copy of the boxed struct, and the assignment below changes only this copy.
            var d = (NavMeshHit) NavMeshHitIn.Value;
            
            d.position = (Vector3) positionIn.Value;
            
            // Boxing d here is the only way the change leaves the block: without this line the new
            // position is lost, and NavMeshHitIn still holds the old value. For example, an input
            // position of (0,0,0) with positionIn (1,2,3) gives NavMeshHitOut a position of
            // (1,2,3), while NavMeshHitIn stays at (0,0,0).
            NavMeshHitOut.Value = d;

            ActivateTrigger ();
            ActivateCustomTriggers ();
        }
        
        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }
    
    /// <summary>
    /// Return normal (Vector3) property of NavMeshHit
    /// </summary>
    [VisualLogicBlock("normal", "UnityEngine/NavMeshHit", ParentName = "NavMeshHit Get")]
    [VisualLogicBlockDescription (@"Return normal (Vector3) property of NavMeshHit")]

    public class NavMeshHitnormalGet : LogicBlock
    {
        public Variable NavMeshHitIn;
    
        public Variable normalOut;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }
        
        [EntryTrigger]
        public void In ()
        {
            var d = (NavMeshHit) NavMeshHitIn.Value;
            
            // normal is copied out as a Vector3 value, so changing normalOut later does not affect
            // the hit.
            normalOut.Value = d.normal;

            ActivateTrigger ();
            ActivateCustomTriggers ();
        }
        
        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }
    
    /// <summary>
    /// Sets normal (Vector3) property of NavMeshHit
    /// </summary>
    [VisualLogicBlock("normal", "UnityEngine/NavMeshHit", ParentName = "NavMeshHit Set")]
    [VisualLogicBlockDescription (@"Sets normal (Vector3) property of NavMeshHit")]

    public class NavMeshHitnormalSet : LogicBlock
    {
        public Variable NavMeshHitIn;
    
        public Variable normalIn;
        
        public Variable NavMeshHitOut;
    
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }
        
        [EntryTrigger]
        public void In ()
        {
            var d = (NavMeshHit) NavMeshHitIn.Value;
            
            // The Vector3 cast unboxes normalIn and throws if the input is empty or holds another
            // type.
            d.normal = (Vector3) normalIn.Value;
            
            NavMeshHitOut.Value = d;

            ActivateTrigger ();
            ActivateCustomTriggers ();
        }
        
        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }
    
    /// <summary>
    /// Return distance (Single) property of NavMeshHit
    /// </summary>
    [VisualLogicBlock("distance", "UnityEngine/NavMeshHit", ParentName = "NavMeshHit Get")]
    [VisualLogicBlockDescription (@"Return distance (Single) property of NavMeshHit")]

    public class NavMeshHitdistanceGet : LogicBlock
    {
        public Variable NavMeshHitIn;
    
        public Variable distanceOut;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }
        
        [EntryTrigger]
        public void In ()
        {
            var d = (NavMeshHit) NavMeshHitIn.Value;
            
            distanceOut.Value = d.distance;

            ActivateTrigger ();
            ActivateCustomTriggers ();
        }
        
        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }
    
    /// <summary>
    /// Sets distance (Single) property of NavMeshHit
    /// </summary>
    [VisualLogicBlock("distance", "UnityEngine/NavMeshHit", ParentName = "NavMeshHit Set")]
    [VisualLogicBlockDescription (@"Sets distance (Single) property of NavMeshHit")]

    public class NavMeshHitdistanceSet : LogicBlock
    {
        public Variable NavMeshHitIn;
    
        public Variable distanceIn;
        
        public Variable NavMeshHitOut;
    
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }
        
        [EntryTrigger]
        public void In ()
        {
            var d = (NavMeshHit) NavMeshHitIn.Value;
            
            // The float cast is an unboxing, not a conversion: a boxed int or double in distanceIn
            // throws, so the source must supply a float, for example 2.5f rather than 2.5.
            d.distance = (float) distanceIn.Value;
            
            NavMeshHitOut.Value = d;

            ActivateTrigger ();
            ActivateCustomTriggers ();
        }
        
        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }
    
    /// <summary>
    /// Return mask (Int32) property of NavMeshHit
    /// </summary>
    [VisualLogicBlock("mask", "UnityEngine/NavMeshHit", ParentName = "NavMeshHit Get")]
    [VisualLogicBlockDescription (@"Return mask (Int32) property of NavMeshHit")]

    public class NavMeshHitmaskGet : LogicBlock
    {
        public Variable NavMeshHitIn;
    
        public Variable maskOut;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }
        
        [EntryTrigger]
        public void In ()
        {
            // Unboxing a null input throws a NullReferenceException before any trigger fires, so
            // nothing downstream runs.
            var d = (NavMeshHit) NavMeshHitIn.Value;
            
            // mask is an int area mask, and it is output unchanged with no decoding of its bits.
            maskOut.Value = d.mask;

            ActivateTrigger ();
            ActivateCustomTriggers ();
        }
        
        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }
    
    /// <summary>
    /// Sets mask (Int32) property of NavMeshHit
    /// </summary>
    [VisualLogicBlock("mask", "UnityEngine/NavMeshHit", ParentName = "NavMeshHit Set")]
    [VisualLogicBlockDescription (@"Sets mask (Int32) property of NavMeshHit")]

    public class NavMeshHitmaskSet : LogicBlock
    {
        public Variable NavMeshHitIn;
    
        public Variable maskIn;
        
        public Variable NavMeshHitOut;
    
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }
        
        [EntryTrigger]
        public void In ()
        {
            var d = (NavMeshHit) NavMeshHitIn.Value;
            
            // As with distance, only a boxed int unboxes here, so a boxed long or float in maskIn
            // throws.
            d.mask = (int) maskIn.Value;
            
            NavMeshHitOut.Value = d;

            ActivateTrigger ();
            ActivateCustomTriggers ();
        }
        
        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }

   
    
    /// <summary>
    /// Return hit (Boolean) property of NavMeshHit
    /// </summary>
    [VisualLogicBlock("hit", "UnityEngine/NavMeshHit", ParentName = "NavMeshHit Get")]
    [VisualLogicBlockDescription (@"Return hit (Boolean) property of NavMeshHit")]

    public class NavMeshHithitGet : LogicBlock
    {
        public Variable NavMeshHitIn;
    
        public Variable hitOut;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }
        
        [EntryTrigger]
        public void In ()
        {
            // This is a copy of the hit, and its hit flag tells whether the query that produced it
            // found a result.
            var d = (NavMeshHit) NavMeshHitIn.Value;
            
            hitOut.Value = d.hit;

            ActivateTrigger ();
            ActivateCustomTriggers ();
        }
        
        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }
    
    /// <summary>
    /// Sets hit (Boolean) property of NavMeshHit
    /// </summary>
    [VisualLogicBlock("hit", "UnityEngine/NavMeshHit", ParentName = "NavMeshHit Set")]
    [VisualLogicBlockDescription (@"Sets hit (Boolean) property of NavMeshHit")]

    public class NavMeshHithitSet : LogicBlock
    {
        public Variable NavMeshHitIn;
    
        public Variable hitIn;
        
        public Variable NavMeshHitOut;
    
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
        }
        
        [EntryTrigger]
        public void In ()
        {
            var d = (NavMeshHit) NavMeshHitIn.Value;
            
            // The bool cast unboxes hitIn, so a null input throws rather than being read as false.
            d.hit = (bool) hitIn.Value;
            
            NavMeshHitOut.Value = d;

            ActivateTrigger ();
            ActivateCustomTriggers ();
        }
        
        public override bool GetUseCustomTriggers ()
        {
            return true;
        }
    }
    
    /// <summary>
    /// Compares the two LocationServiceStatus enumerations
    /// </summary>
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/LocationServiceStatus", ParentName = "LocationServiceStatus Do")]
    [VisualLogicBlockDescription("Compares the two LocationServiceStatus enumerations")]
    public class LocationServiceStatusCompareDo : LogicBlock
    {
        /// <summary>
        /// This must hold a boxed LocationServiceStatus, because the cast in In unboxes it and
        /// throws on null.
        /// </summary>
        public Variable lhs;
        
        public Variable rhs;
        
        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;

        /// <summary>
        /// TRUE is registered first and FALSE second. In fires FALSE by name and handles the true
        /// case through the no-argument trigger call.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
    	
        [EntryTrigger]
        public void In()
        {
            // Enum equality compares the underlying values. For example, Running and Running give
            // true and the no-argument trigger, while Running and Failed give false and FALSE.
            result.Value = ((LocationServiceStatus)lhs.Value == (LocationServiceStatus)rhs.Value);

            // The branch reads result back, so the trigger chosen always matches the value just
            // stored in the output.
            if ((bool)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }
}
