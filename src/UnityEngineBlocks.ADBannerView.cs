/*
 * Exposes the ADBannerView members as visual logic blocks, one class per property read, property
 * write, method call or construction. Each block that takes a banner casts ADBannerViewIn with as,
 * so a null input and a wrongly typed input both write a message to errorMessage and fire the
 * registered "Error" trigger without touching anything. On success a getter copies the property to
 * its output, a setter writes the property and passes the same instance on, and an action calls
 * the method and then passes the instance on. Each success path ends with the no-argument
 * ActivateTrigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("autoSize", "UnityEngine/ADBannerView", ParentName = "ADBannerView Set")]
    [VisualLogicBlockDescriptionAttribute("Sets autoSize (Boolean) property of ADBannerView")]
    public class ADBannerViewautoSizeSet : LogicBlock
    {
		/// <summary>
		/// Read with as, so a value of any type other than ADBannerView takes the same Error path
		/// as null.
		/// </summary>
		public Variable ADBannerViewIn;
		public Variable autoSizeIn;
		/// <summary>
		/// Receives the same instance that In modified, so a following block can keep working on
		/// that banner.
		/// </summary>
		public Variable ADBannerViewOut;

		/// <summary>
		/// Written only on the failure path; a successful run leaves any text stored by an earlier
		/// failure in place.
		/// </summary>
		[ParameterAttribute(VariableType.Ouput, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
        {
            // Both names must match what In activates; the failure path fires "Error" by name.
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

		[EntryTriggerAttribute]
        public void In()
        {
			var instance = ADBannerViewIn.Value as ADBannerView;
			if (instance == null)
			{
				errorMessage.Value = "ADBannerView is NULL";
                ActivateTrigger("Error");
				return;
			}
			// Unboxing cast: autoSizeIn must hold a boxed bool, and null or any other type throws
			// here, so the banner is unchanged, ADBannerViewOut is not written and neither trigger
			// fires.
			instance.autoSize = (System.Boolean)autoSizeIn.Value;
			
			// Set only after the property write, so downstream blocks always receive the already
			// updated banner.
			ADBannerViewOut.Value = instance;
			
            ActivateTrigger();
        }

    }
	
    [VisualLogicBlockAttribute("position", "UnityEngine/ADBannerView", ParentName = "ADBannerView Get")]
    [VisualLogicBlockDescriptionAttribute("Return position (Vector2) property of ADBannerView")]
    public class ADBannerViewpositionGet : LogicBlock
    {
        public Variable ADBannerViewIn;

        public Variable positionOut;

        [ParameterAttribute(VariableType.Ouput, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {

            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");


        }

        [EntryTriggerAttribute]
        public void In()
        {
			var instance = ADBannerViewIn.Value as ADBannerView;
			if (instance == null)
			{
				errorMessage.Value = "ADBannerView is NULL";
                ActivateTrigger("Error");
				return;
			}
                     // Vector2 is a struct, so positionOut receives a boxed copy; changing that
                     // value later does not move the banner.
                     positionOut.Value = instance.position;
            
            ActivateTrigger();
        }

    }
	
    [VisualLogicBlockDescriptionAttribute("Sets position (Vector2) property of ADBannerView")]
    [VisualLogicBlockAttribute("position", "UnityEngine/ADBannerView", ParentName = "ADBannerView Set")]
    public class ADBannerViewpositionSet : LogicBlock
    {
		public Variable ADBannerViewIn;
		public Variable positionIn;
		public Variable ADBannerViewOut;

		[ParameterAttribute(VariableType.Ouput, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

		[EntryTriggerAttribute]
        public void In()
        {
			var instance = ADBannerViewIn.Value as ADBannerView;
			if (instance == null)
			{
				errorMessage.Value = "ADBannerView is NULL";
                ActivateTrigger("Error");
				return;
			}
			// Unboxing applies no user-defined conversion, so positionIn must hold exactly a boxed
			// Vector2; a boxed Vector3, for example, throws InvalidCastException here even though
			// it converts implicitly to Vector2 in ordinary code.
			instance.position = (UnityEngine.Vector2)positionIn.Value;
			
			// Only reached when the cast succeeded, so the output never carries a banner whose
			// position write failed.
			ADBannerViewOut.Value = instance;
			
            ActivateTrigger();
        }

    }
	
    [VisualLogicBlockDescriptionAttribute("Return autoPosition (ADPosition) property of ADBannerView")]
    [VisualLogicBlockAttribute("autoPosition", "UnityEngine/ADBannerView", ParentName = "ADBannerView Get")]
    public class ADBannerViewautoPositionGet : LogicBlock
    {
        public Variable ADBannerViewIn;

        public Variable autopositionOut;

        [ParameterAttribute(VariableType.Ouput, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {

            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");


        }

        [EntryTriggerAttribute]
        public void In()
        {
			var instance = ADBannerViewIn.Value as ADBannerView;
			if (instance == null)
			{
				errorMessage.Value = "ADBannerView is NULL";
                ActivateTrigger("Error");
				return;
			}
                     // Boxes the ADPosition enum value; a reader must unbox it as ADPosition or as
                     // its underlying integer type.
                     autopositionOut.Value = instance.autoPosition;
            
            ActivateTrigger();
        }

    }
	
    [VisualLogicBlockDescriptionAttribute("Sets autoPosition (ADPosition) property of ADBannerView")]
    [VisualLogicBlockAttribute("autoPosition", "UnityEngine/ADBannerView", ParentName = "ADBannerView Set")]
    public class ADBannerViewautoPositionSet : LogicBlock
    {
		public Variable ADBannerViewIn;
		public Variable autoPositionIn;
		public Variable ADBannerViewOut;

		[ParameterAttribute(VariableType.Ouput, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

		[EntryTriggerAttribute]
        public void In()
        {
			var instance = ADBannerViewIn.Value as ADBannerView;
			if (instance == null)
			{
				errorMessage.Value = "ADBannerView is NULL";
                ActivateTrigger("Error");
				return;
			}
			// An enum unboxes from a boxed value of itself or of its underlying integer type, so a
			// boxed integer of that width is accepted; null or any other type throws before the
			// banner changes.
			instance.autoPosition = (UnityEngine.ADPosition)autoPositionIn.Value;
			
			ADBannerViewOut.Value = instance;
			
            ActivateTrigger();
        }

    }
	
    [VisualLogicBlockDescriptionAttribute("Return visible (Boolean) property of ADBannerView")]
    [VisualLogicBlockAttribute("visible", "UnityEngine/ADBannerView", ParentName = "ADBannerView Get")]
    public class ADBannerViewvisibleGet : LogicBlock
    {
        public Variable ADBannerViewIn;

        public Variable visibleOut;

        [ParameterAttribute(VariableType.Ouput, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {

            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");


        }

        [EntryTriggerAttribute]
        public void In()
        {
			var instance = ADBannerViewIn.Value as ADBannerView;
			if (instance == null)
			{
				errorMessage.Value = "ADBannerView is NULL";
                ActivateTrigger("Error");
				return;
			}
                     // The value is sampled once, when this trigger runs; visibleOut does not
                     // follow later changes to the banner.
                     visibleOut.Value = instance.visible;
            
            ActivateTrigger();
        }

    }
	
    [VisualLogicBlockDescriptionAttribute("Return loaded (Boolean) property of ADBannerView")]
    [VisualLogicBlockAttribute("loaded", "UnityEngine/ADBannerView", ParentName = "ADBannerView Get")]
    public class ADBannerViewloadedGet : LogicBlock
    {
        public Variable ADBannerViewIn;

        public Variable loadedOut;

        [ParameterAttribute(VariableType.Ouput, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {

            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");


        }

        [EntryTriggerAttribute]
        public void In()
        {
			var instance = ADBannerViewIn.Value as ADBannerView;
			if (instance == null)
			{
				errorMessage.Value = "ADBannerView is NULL";
                ActivateTrigger("Error");
				return;
			}
                     // Like the other getters, this reads the property at trigger time only; poll
                     // the block again to see a change.
                     loadedOut.Value = instance.loaded;
            
            ActivateTrigger();
        }

    }
	
    [VisualLogicBlockDescriptionAttribute("Return actionInProgress (Boolean) property of ADBannerView")]
    [VisualLogicBlockAttribute("actionInProgress", "UnityEngine/ADBannerView", ParentName = "ADBannerView Get")]
    public class ADBannerViewactionInProgressGet : LogicBlock
    {
        public Variable ADBannerViewIn;

        public Variable actioninprogressOut;

        [ParameterAttribute(VariableType.Ouput, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {

            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");


        }

        [EntryTriggerAttribute]
        public void In()
        {
			var instance = ADBannerViewIn.Value as ADBannerView;
			if (instance == null)
			{
				errorMessage.Value = "ADBannerView is NULL";
                ActivateTrigger("Error");
				return;
			}
                     // Stored as a boxed bool snapshot taken when In runs.
                     actioninprogressOut.Value = instance.actionInProgress;
            
            ActivateTrigger();
        }

    }
	
    [VisualLogicBlockAttribute("error", "UnityEngine/ADBannerView", ParentName = "ADBannerView Get")]
    [VisualLogicBlockDescriptionAttribute("Return error (ADError) property of ADBannerView")]
    public class ADBannerViewerrorGet : LogicBlock
    {
        public Variable ADBannerViewIn;

        public Variable errorOut;

        [ParameterAttribute(VariableType.Ouput, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {

            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");


        }

        [EntryTriggerAttribute]
        public void In()
        {
			var instance = ADBannerViewIn.Value as ADBannerView;
			if (instance == null)
			{
				errorMessage.Value = "ADBannerView is NULL";
                ActivateTrigger("Error");
				return;
			}
                     // errorOut carries the banner's own error property and is separate from
                     // errorMessage, which only the null check above fills.
                     errorOut.Value = instance.error;
            
            ActivateTrigger();
        }

    }
	
    [VisualLogicBlockAttribute("GetSizeFromSizeIdentifier", "UnityEngine/ADBannerView", ParentName = "ADBannerView Do")]
    [VisualLogicBlockDescriptionAttribute("ADBannerView.GetSizeFromSizeIdentifier()\r\n\r\nInput parameters:\r\n - identifier (ADSizeIdentifier)\r\n\r\nOutput parameters:\r\n - identifier (ADSizeIdentifier)\r\n - result (Vector2)\r\n")]
    public class ADBannerViewGetSizeFromSizeIdentifierDo : LogicBlock
    {

        /// <summary>
        /// The identifier is not null-checked: this block registers no Error trigger, so a missing
        /// or wrongly typed value makes the cast in In throw and no trigger fires.
        /// </summary>
        public Variable identifierIn;
		public Variable identifierOut;

        [ParameterAttribute(VariableType.Ouput, typeof(UnityEngine.Vector2), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTriggerAttribute]
        public void In()
        {
			// Static call, so no banner instance is needed.
			result.Value =  UnityEngine.ADBannerView.GetSizeFromSizeIdentifier((UnityEngine.ADSizeIdentifier)identifierIn.Value);
            
			// Passes the identical boxed identifier through, letting later blocks use it alongside
			// result.
			identifierOut.Value = identifierIn.Value;
            ActivateTrigger();
			// Runs only after ActivateTrigger returns; GetUseCustomTriggers below reports true for
			// this block.
			ActivateCustomTriggers();
        }
		
		/// <summary>
		/// Returns a constant, so every instance of this block reports custom triggers.
		/// </summary>
		public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    [VisualLogicBlockDescriptionAttribute("ADBannerView.Show()\r\n\r\nInput parameters:\r\n - ADBannerView Instance (ADBannerView)\r\n\r\n")]
    [VisualLogicBlockAttribute("Show", "UnityEngine/ADBannerView", ParentName = "ADBannerView Do")]
    public class ADBannerViewShowDo : LogicBlock
    {
        public Variable ADBannerViewIn;

		[ParameterAttribute(VariableType.Ouput, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            var instance = ADBannerViewIn.Value as UnityEngine.ADBannerView;
			if (instance == null)
			{
				// Action blocks use this wording, while property blocks use "ADBannerView is
				// NULL"; anything matching the text must accept both.
				errorMessage.Value = "ADBannerView Instance is NULL";
                ActivateTrigger("Error");
				return;
			}
            
			
			// If Show throws, result keeps its earlier value and neither trigger fires.
			instance.Show();

            // Holds the banner itself rather than a return value, set only after Show returns, so
            // a block wired to it gets a banner already shown.
            result.Value = instance;
            ActivateTrigger();
        }
    }
	
    [VisualLogicBlockDescriptionAttribute("ADBannerView.Hide()\r\n\r\nInput parameters:\r\n - ADBannerView Instance (ADBannerView)\r\n\r\n")]
    [VisualLogicBlockAttribute("Hide", "UnityEngine/ADBannerView", ParentName = "ADBannerView Do")]
    public class ADBannerViewHideDo : LogicBlock
    {
        public Variable ADBannerViewIn;

		[ParameterAttribute(VariableType.Ouput, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            var instance = ADBannerViewIn.Value as UnityEngine.ADBannerView;
			if (instance == null)
			{
				errorMessage.Value = "ADBannerView Instance is NULL";
                ActivateTrigger("Error");
				return;
			}
            
			
			// Same pattern as Show: a throw here skips both the result write and the triggers.
			instance.Hide();

            // Same instance passed on, allowing Hide to be chained with other action blocks.
            result.Value = instance;
            ActivateTrigger();
        }
    }
	
    [VisualLogicBlockDescriptionAttribute("ADBannerView.CancelAction()\r\n\r\nInput parameters:\r\n - ADBannerView Instance (ADBannerView)\r\n\r\n")]
    [VisualLogicBlockAttribute("CancelAction", "UnityEngine/ADBannerView", ParentName = "ADBannerView Do")]
    public class ADBannerViewCancelActionDo : LogicBlock
    {
        public Variable ADBannerViewIn;

		[ParameterAttribute(VariableType.Ouput, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            var instance = ADBannerViewIn.Value as UnityEngine.ADBannerView;
			if (instance == null)
			{
				errorMessage.Value = "ADBannerView Instance is NULL";
                ActivateTrigger("Error");
				return;
			}
            
			
			// A throw here also leaves result untouched and fires no trigger.
			instance.CancelAction();

            result.Value = instance;
            ActivateTrigger();
        }
    }
	
    [VisualLogicBlockDescriptionAttribute("ADBannerView.InitWrapper()\r\n\r\nInput parameters:\r\n - ADBannerView Instance (ADBannerView)\r\n\r\n")]
    [VisualLogicBlockAttribute("InitWrapper", "UnityEngine/ADBannerView", ParentName = "ADBannerView Do")]
    public class ADBannerViewInitWrapperDo : LogicBlock
    {
        public Variable ADBannerViewIn;

		[ParameterAttribute(VariableType.Ouput, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            var instance = ADBannerViewIn.Value as UnityEngine.ADBannerView;
			if (instance == null)
			{
				errorMessage.Value = "ADBannerView Instance is NULL";
                ActivateTrigger("Error");
				return;
			}
            
			
			// Called on the same instance that result then receives.
			instance.InitWrapper();

            result.Value = instance;
            ActivateTrigger();
        }
    }
	
    [VisualLogicBlockAttribute("Instance", "UnityEngine/ADBannerView", ParentName = "ADBannerView Create")]
    [VisualLogicBlockDescriptionAttribute("ADBannerView Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of ADBannerView)\r\n - errorMessage (String)\r\n")]
    public class ADBannerViewConstructor : LogicBlock {
        public Variable result;

        [ParameterAttribute(VariableType.Ouput, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

        public override void OnInitializeDefaultData() {
            base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
			// ActivateTrigger sits inside the try, so an exception thrown out of it, not only from
			// the constructor, reaches the catch and fires Error after the success trigger was
			// already activated.
			try
			{
				// result is written only if the constructor returns, so on failure it keeps
				// whatever instance it held before.
				result.Value = new UnityEngine.ADBannerView();
				ActivateTrigger();
			}
			catch
			{
				// The caught exception is discarded; only this fixed text reaches the graph.
				errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
				return;
			}
        }
    }
}
