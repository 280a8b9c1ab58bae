/*
 * Exposes Tree members as visual logic blocks: a getter and setter for data, plus getters marked
 * Obsolete for the transform, rigidbody, camera and light members. Each In entry trigger casts
 * TreeIn with as; a null input, a value of another type, or a destroyed Tree, which Unity's
 * overloaded equality reports as null, writes "Tree is NULL" to errorMessage and fires Error.
 * Otherwise the member value goes to its output, or the setter passes the Tree on through TreeOut,
 * and the no-argument ActivateTrigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("data", "UnityEngine/Tree", ParentName = "Tree Get")]
    [VisualLogicBlockDescriptionAttribute("Return data (ScriptableObject) property of Tree")]
    public class TreedataGet : LogicBlock
    {
        /// <summary>
        /// Read with as, so a value of any other type takes the Error path just like null.
        /// </summary>
        public Variable TreeIn;

        public Variable dataOut;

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
            var v = TreeIn.Value as UnityEngine.Tree;
			if (v == null)
			{
				errorMessage.Value = "Tree is NULL";
                ActivateTrigger("Error");
				return;
			}
			// Passes the reference as it is; a Tree whose data is null still counts as success.
			dataOut.Value = v.data;
            ActivateTrigger();
        }
    }
    [VisualLogicBlockDescriptionAttribute("Sets data (ScriptableObject) property of Tree")]
    [VisualLogicBlockAttribute("data", "UnityEngine/Tree", ParentName = "Tree Set")]
    public class TreedataSet : LogicBlock
    {
		public Variable TreeIn;
		public Variable dataIn;
		public Variable TreeOut;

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
            var v = TreeIn.Value as UnityEngine.Tree;
			if (v == null)
			{
				errorMessage.Value = "Tree is NULL";
                ActivateTrigger("Error");
				return;
			}
			// Reference cast: null passes and clears data, while a value that is not a
			// ScriptableObject throws InvalidCastException before TreeOut is set and without
			// firing either trigger.
			v.data = (UnityEngine.ScriptableObject)dataIn.Value;
			// Same Tree object, so downstream blocks see the new data.
			TreeOut.Value = v;
			
            ActivateTrigger();
        }

    }
    [Obsolete()]
    [VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of Tree")]
    [VisualLogicBlockAttribute("transform", "UnityEngine/Tree", ParentName = "[Inherited] Tree Get")]
    public class TreetransformGet : LogicBlock
    {
        public Variable TreeIn;

		[ParameterAttribute(VariableType.Ouput, typeof(UnityEngine.Transform), Name = "transform")]
        public Variable transformOut;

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
            var v = TreeIn.Value as UnityEngine.Tree;
			if (v == null)
			{
				errorMessage.Value = "Tree is NULL";
                ActivateTrigger("Error");
				return;
			}
			// Read at trigger time; the output holds the Transform reference, not a copy of its
			// position.
			transformOut.Value = v.transform;
            ActivateTrigger();
        }
    }
    [Obsolete()]
    [VisualLogicBlockAttribute("rigidbody", "UnityEngine/Tree", ParentName = "[Inherited] Tree Get")]
    [VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of Tree")]
    public class TreerigidbodyGet : LogicBlock
    {
        public Variable TreeIn;

		[ParameterAttribute(VariableType.Ouput, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
        public Variable rigidbodyOut;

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
            var v = TreeIn.Value as UnityEngine.Tree;
			if (v == null)
			{
				errorMessage.Value = "Tree is NULL";
                ActivateTrigger("Error");
				return;
			}
			// Whatever the rigidbody member returns, including null, is passed on as a success.
			rigidbodyOut.Value = v.rigidbody;
            ActivateTrigger();
        }
    }
    [Obsolete()]
    [VisualLogicBlockAttribute("camera", "UnityEngine/Tree", ParentName = "[Inherited] Tree Get")]
    [VisualLogicBlockDescriptionAttribute("Return camera (Camera) property of Tree")]
    public class TreecameraGet : LogicBlock
    {
        public Variable TreeIn;

        public Variable cameraOut;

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
            var v = TreeIn.Value as UnityEngine.Tree;
			if (v == null)
			{
				errorMessage.Value = "Tree is NULL";
                ActivateTrigger("Error");
				return;
			}
			// As with rigidbody, a null camera is not treated as an error.
			cameraOut.Value = v.camera;
            ActivateTrigger();
        }
    }
    [Obsolete()]
    [VisualLogicBlockDescriptionAttribute("Return light (Light) property of Tree")]
    [VisualLogicBlockAttribute("light", "UnityEngine/Tree", ParentName = "[Inherited] Tree Get")]
    public class TreelightGet : LogicBlock
    {
        public Variable TreeIn;

		[ParameterAttribute(VariableType.Ouput, typeof(UnityEngine.Light), Name = "light")]
        public Variable lightOut;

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
            var v = TreeIn.Value as UnityEngine.Tree;
			if (v == null)
			{
				errorMessage.Value = "Tree is NULL";
                ActivateTrigger("Error");
				return;
			}
			// A null light is also reported through the success trigger, not Error.
			lightOut.Value = v.light;
            ActivateTrigger();
        }
    }
}
