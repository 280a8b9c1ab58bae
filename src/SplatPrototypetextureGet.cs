/*
 * Reads and writes the texture of a SplatPrototype. Both blocks cast the input with as and branch
 * on whether an instance came through; the missing case writes "SplatPrototype is NULL" and fires
 * Error. The setter assigns the texture on the object it read and then passes that same object to
 * SplatPrototypeOut.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return texture (Texture2D) property of SplatPrototype
	/// </summary>
    [VisualLogicBlock("texture", "UnityEngine/SplatPrototype", ParentName = "SplatPrototype Get")]
	[VisualLogicBlockDescription("Return texture (Texture2D) property of SplatPrototype")]
    public class SplatPrototypetextureGet : LogicBlock
    {
		public Variable SplatPrototypeIn;
		public Variable textureOut;
        [Parameter(VariableType.Out, Name="Error Message", Type=typeof(string))]
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Trigger an incoming function call.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
			SplatPrototype instance = SplatPrototypeIn.Value as SplatPrototype;
			switch(instance != null ? 1 : 0)
			{
				case 1:
					// The texture reference is published as held by the prototype, which can
					// itself be null.
					textureOut.Value = instance.texture; 
					ActivateTrigger();
					break;
					
				case 0:
					errorMessage.Value = "SplatPrototype is NULL";
					ActivateTrigger("Error");
					break;
			}
        }
    }
    
	/// <summary>
	/// Sets texture (Texture2D) property of SplatPrototype
	/// </summary>
    [VisualLogicBlock("texture", "UnityEngine/SplatPrototype", ParentName = "SplatPrototype Set")]
	[VisualLogicBlockDescription("Sets texture (Texture2D) property of SplatPrototype")]
    public class SplatPrototypetextureSet : LogicBlock
    {
		public Variable SplatPrototypeIn;
		public Variable textureIn;
		public Variable SplatPrototypeOut;
        [Parameter(VariableType.Out, Name="Error Message", Type=typeof(string))]
		public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
			SplatPrototype instance = SplatPrototypeIn.Value as SplatPrototype;
			switch(instance != null ? 1 : 0)
			{
				case 1:
					// A null textureIn passes the cast and clears the texture; a value of another
					// type throws InvalidCastException, which is not caught.
					instance.texture = (Texture2D)textureIn.Value;
					// SplatPrototype is a class, so the object handed on is the one just modified
					// rather than a copy.
					SplatPrototypeOut.Value = instance;
					ActivateTrigger();
					break;
				case 0:
					errorMessage.Value = "SplatPrototype is NULL";
					ActivateTrigger("Error");
					break;
			}
        }
    }

}
