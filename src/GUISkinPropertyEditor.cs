using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#if UNITY_IOS
    [VisualLogicBlockDescription("Sets button (GUIStyle) property of GUISkin")]
	 [VisualLogicBlock("button", "UnityEngine/GUISkin", 
         ParentName = "GUISkin Set")]
    public class GUISkinbuttonSet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable buttonIn;
        public Variable GUISkinOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      
        [EntryTrigger]
        public void In( )
        {
            bool True = true;

            var skin = GUISkinIn.Value as UnityEngine.GUISkin; 
            var hasSkin = (skin != null);

            if (!hasSkin)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (hasSkin == True)
            {
                 skin.button = (UnityEngine.GUIStyle)buttonIn.Value;
                 GUISkinOut.Value = skin;
                 ActivateTrigger();
            }
        }
    }

    [VisualLogicBlockDescription("Return toggle (GUIStyle) property of GUISkin")]
   [VisualLogicBlock("toggle", "UnityEngine/GUISkin", 
         ParentName = "GUISkin Get")]
    public class GUISkintoggleGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable toggleOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      
        [EntryTrigger]
        public void In( )
        {
            bool True = true;

            var skin = GUISkinIn.Value as UnityEngine.GUISkin; 
            var hasSkin = (skin != null);

            if (!hasSkin)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (hasSkin == True)
            {
                 toggleOut.Value = skin.toggle;
                 ActivateTrigger();
            }
        }
    }

    [VisualLogicBlockDescription("Sets toggle (GUIStyle) property of GUISkin")]
	 [VisualLogicBlock("toggle", "UnityEngine/GUISkin", 
         ParentName = "GUISkin Set")]
    public class GUISkintoggleSet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable toggleIn;
        public Variable GUISkinOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      
        [EntryTrigger]
        public void In( )
        {
            bool True = true;

            var skin = GUISkinIn.Value as UnityEngine.GUISkin; 
            var hasSkin = (skin != null);

            if (!hasSkin)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (hasSkin == True)
            {
                 skin.toggle = (UnityEngine.GUIStyle)toggleIn.Value;
                 GUISkinOut.Value = skin;
                 ActivateTrigger();
            }
        }
    }

    [VisualLogicBlockDescription("Return window (GUIStyle) property of GUISkin")]
   [VisualLogicBlock("window", "UnityEngine/GUISkin", 
         ParentName = "GUISkin Get")]
    public class GUISkinwindowGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable windowOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      
        [EntryTrigger]
        public void In( )
        {
            bool True = true;

            var skin = GUISkinIn.Value as UnityEngine.GUISkin; 
            var hasSkin = (skin != null);

            if (!hasSkin)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (hasSkin == True)
            {
                 windowOut.Value = skin.window;
                 ActivateTrigger();
            }
        }
    }

    [VisualLogicBlockDescription("Sets window (GUIStyle) property of GUISkin")]
	 [VisualLogicBlock("window", "UnityEngine/GUISkin", 
         ParentName = "GUISkin Set")]
    public class GUISkinwindowSet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable windowIn;
        public Variable GUISkinOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      
        [EntryTrigger]
        public void In( )
        {
            bool True = true;

            var skin = GUISkinIn.Value as UnityEngine.GUISkin; 
            var hasSkin = (skin != null);

            if (!hasSkin)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (hasSkin == True)
            {
                 skin.window = (UnityEngine.GUIStyle)windowIn.Value;
                 GUISkinOut.Value = skin;
                 ActivateTrigger();
            }
        }
    }

    [VisualLogicBlockDescription("Return horizontalSlider (GUIStyle) property of GUISkin")]
   [VisualLogicBlock("horizontalSlider", "UnityEngine/GUISkin", 
         ParentName = "GUISkin Get")]
    public class GUISkinhorizontalSliderGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable horizontalsliderOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      
        [EntryTrigger]
        public void In( )
        {
            bool True = true;

            var skin = GUISkinIn.Value as UnityEngine.GUISkin; 
            var hasSkin = (skin != null);

            if (!hasSkin)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (hasSkin == True)
            {
                 horizontalsliderOut.Value = skin.horizontalSlider;
                 ActivateTrigger();
            }
        }
    }

    [VisualLogicBlockDescription("Sets horizontalSlider (GUIStyle) property of GUISkin")]
	 [VisualLogicBlock("horizontalSlider", "UnityEngine/GUISkin", 
         ParentName = "GUISkin Set")]
    public class GUISkinhorizontalSliderSet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable horizontalSliderIn;
        public Variable GUISkinOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      
        [EntryTrigger]
        public void In( )
        {
            bool True = true;

            var skin = GUISkinIn.Value as UnityEngine.GUISkin; 
            var hasSkin = (skin != null);

            if (!hasSkin)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (hasSkin == True)
            {
                 skin.horizontalSlider = (UnityEngine.GUIStyle)horizontalSliderIn.Value;
                 GUISkinOut.Value = skin;
                 ActivateTrigger();
            }
        }
    }

    [VisualLogicBlockDescription("Return horizontalSliderThumb (GUIStyle) property of GUISkin")]
   [VisualLogicBlock("horizontalSliderThumb", "UnityEngine/GUISkin", 
         ParentName = "GUISkin Get")]
    public class GUISkinhorizontalSliderThumbGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable horizontalsliderthumbOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      
        [EntryTrigger]
        public void In( )
        {
            bool True = true;

            var skin = GUISkinIn.Value as UnityEngine.GUISkin; 
            var hasSkin = (skin != null);

            if (!hasSkin)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (hasSkin == True)
            {
                 horizontalsliderthumbOut.Value = skin.horizontalSliderThumb;
                 ActivateTrigger();
            }
        }
    }

    [VisualLogicBlockDescription("Sets horizontalSliderThumb (GUIStyle) property of GUISkin")]
	 [VisualLogicBlock("horizontalSliderThumb", "UnityEngine/GUISkin", 
         ParentName = "GUISkin Set")]
    public class GUISkinhorizontalSliderThumbSet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable horizontalSliderThumbIn;
        public Variable GUISkinOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      
        [EntryTrigger]
        public void In( )
        {
            bool True = true;

            var skin = GUISkinIn.Value as UnityEngine.GUISkin; 
            var hasSkin = (skin != null);

            if (!hasSkin)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (hasSkin == True)
            {
                 skin.horizontalSliderThumb = (UnityEngine.GUIStyle)horizontalSliderThumbIn.Value;
                 GUISkinOut.Value = skin;
                 ActivateTrigger();
            }
        }
    }

    [VisualLogicBlockDescription("Return verticalSlider (GUIStyle) property of GUISkin")]
   [VisualLogicBlock("verticalSlider", "UnityEngine/GUISkin", 
         ParentName = "GUISkin Get")]
    public class GUISkinverticalSliderGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable verticalsliderOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      
        [EntryTrigger]
        public void In( )
        {
            bool True = true;

            var skin = GUISkinIn.Value as UnityEngine.GUISkin; 
            var hasSkin = (skin != null);

            if (!hasSkin)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (hasSkin == True)
            {
                 verticalsliderOut.Value = skin.verticalSlider;
                 ActivateTrigger();
            }
        }
    }

    [VisualLogicBlockDescription("Sets verticalSlider (GUIStyle) property of GUISkin")]
	 [VisualLogicBlock("verticalSlider", "UnityEngine/GUISkin", 
         ParentName = "GUISkin Set")]
    public class GUISkinverticalSliderSet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable verticalSliderIn;
        public Variable GUISkinOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      
        [EntryTrigger]
        public void In( )
        {
            bool True = true;

            var skin = GUISkinIn.Value as UnityEngine.GUISkin; 
            var hasSkin = (skin != null);

            if (!hasSkin)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (hasSkin == True)
            {
                 skin.verticalSlider = (UnityEngine.GUIStyle)verticalSliderIn.Value;
                 GUISkinOut.Value = skin;
                 ActivateTrigger();
            }
        }
    }

    [VisualLogicBlockDescription("Return verticalSliderThumb (GUIStyle) property of GUISkin")]
   [VisualLogicBlock("verticalSliderThumb", "UnityEngine/GUISkin", 
         ParentName = "GUISkin Get")]
    public class GUISkinverticalSliderThumbGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable verticalsliderthumbOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      
        [EntryTrigger]
        public void In( )
        {
            bool True = true;

            var skin = GUISkinIn.Value as UnityEngine.GUISkin; 
            var hasSkin = (skin != null);

            if (!hasSkin)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (hasSkin == True)
            {
                 verticalsliderthumbOut.Value = skin.verticalSliderThumb;
                 ActivateTrigger();
            }
        }
    }

    [VisualLogicBlockDescription("Sets verticalSliderThumb (GUIStyle) property of GUISkin")]
	 [VisualLogicBlock("verticalSliderThumb", "UnityEngine/GUISkin", 
         ParentName = "GUISkin Set")]
    public class GUISkinverticalSliderThumbSet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable verticalSliderThumbIn;
        public Variable GUISkinOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      
        [EntryTrigger]
        public void In( )
        {
            bool True = true;

            var skin = GUISkinIn.Value as UnityEngine.GUISkin; 
            var hasSkin = (skin != null);

            if (!hasSkin)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (hasSkin == True)
            {
                 skin.verticalSliderThumb = (UnityEngine.GUIStyle)verticalSliderThumbIn.Value;
                 GUISkinOut.Value = skin;
                 ActivateTrigger();
            }
        }
    }

    [VisualLogicBlockDescription("Return horizontalScrollbar (GUIStyle) property of GUISkin")]
   [VisualLogicBlock("horizontalScrollbar", "UnityEngine/GUISkin", 
         ParentName = "GUISkin Get")]
    public class GUISkinhorizontalScrollbarGet : LogicBlock
    {
        public Variable GUISkinIn;

	 [Parameter(VariableType.Output, typeof(UnityEngine.GUIStyle), Name = "horizontalScrollbar")]
        public Variable horizontalscrollbarOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      
        [EntryTrigger]
        public void In( )
        {
            bool True = true;

            var skin = GUISkinIn.Value as UnityEngine.GUISkin; 
            var hasSkin = (skin != null);

            if (!hasSkin)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (hasSkin == True)
            {
                 horizontalscrollbarOut.Value = skin.horizontalScrollbar;
                 ActivateTrigger();
            }
        }
    }

    [VisualLogicBlockDescription("Sets horizontalScrollbar (GUIStyle) property of GUISkin")]
	 [VisualLogicBlock("horizontalScrollbar", "UnityEngine/GUISkin", 
         ParentName = "GUISkin Set")]
    public class GUISkinhorizontalScrollbarSet : LogicBlock
    {
        public Variable GUISkinIn;

	 [Parameter(VariableType.Input, typeof(UnityEngine.GUIStyle), Name = "horizontalScrollbar")]
        public Variable horizontalScrollbarIn;
        public Variable GUISkinOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      
        [EntryTrigger]
        public void In( )
        {
            bool True = true;

            var skin = GUISkinIn.Value as UnityEngine.GUISkin; 
            var hasSkin = (skin != null);

            if (!hasSkin)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (hasSkin == True)
            {
                 skin.horizontalScrollbar = (UnityEngine.GUIStyle)horizontalScrollbarIn.Value;
                 GUISkinOut.Value = skin;
                 ActivateTrigger();
            }
        }
    }

    [VisualLogicBlockDescription("Return horizontalScrollbarThumb (GUIStyle) property of GUISkin")]
   [VisualLogicBlock("horizontalScrollbarThumb", "UnityEngine/GUISkin", 
         ParentName = "GUISkin Get")]
    public class GUISkinhorizontalScrollbarThumbGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable horizontalscrollbarthumbOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      
        [EntryTrigger]
        public void In( )
        {
            bool True = true;

            var skin = GUISkinIn.Value as UnityEngine.GUISkin; 
            var hasSkin = (skin != null);

            if (!hasSkin)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (hasSkin == True)
            {
                 horizontalscrollbarthumbOut.Value = skin.horizontalScrollbarThumb;
                 ActivateTrigger();
            }
        }
    }

    [VisualLogicBlockDescription("Sets horizontalScrollbarThumb (GUIStyle) property of GUISkin")]
	 [VisualLogicBlock("horizontalScrollbarThumb", "UnityEngine/GUISkin", 
         ParentName = "GUISkin Set")]
    public class GUISkinhorizontalScrollbarThumbSet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable horizontalScrollbarThumbIn;
        public Variable GUISkinOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      
        [EntryTrigger]
        public void In( )
        {
            bool True = true;

            var skin = GUISkinIn.Value as UnityEngine.GUISkin; 
            var hasSkin = (skin != null);

            if (!hasSkin)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (hasSkin == True)
            {
                 skin.horizontalScrollbarThumb = (UnityEngine.GUIStyle)horizontalScrollbarThumbIn.Value;
                 GUISkinOut.Value = skin;
                 ActivateTrigger();
            }
        }
    }

    [VisualLogicBlockDescription("Return horizontalScrollbarLeftButton (GUIStyle) property of GUISkin")]
   [VisualLogicBlock("horizontalScrollbarLeftButton", "UnityEngine/GUISkin", 
         ParentName = "GUISkin Get")]
    public class GUISkinhorizontalScrollbarLeftButtonGet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable horizontalscrollbarleftbuttonOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      
        [EntryTrigger]
        public void In( )
        {
            bool True = true;

            var skin = GUISkinIn.Value as UnityEngine.GUISkin; 
            var hasSkin = (skin != null);

            if (!hasSkin)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (hasSkin == True)
            {
                 horizontalscrollbarleftbuttonOut.Value = skin.horizontalScrollbarLeftButton;
                 ActivateTrigger();
            }
        }
    }

    [VisualLogicBlockDescription("Sets horizontalScrollbarLeftButton (GUIStyle) property of GUISkin")]
	 [VisualLogicBlock("horizontalScrollbarLeftButton", "UnityEngine/GUISkin", 
         ParentName = "GUISkin Set")]
    public class GUISkinhorizontalScrollbarLeftButtonSet : LogicBlock
    {
        public Variable GUISkinIn;
        public Variable horizontalScrollbarLeftButtonIn;
        public Variable GUISkinOut;

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage = null;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
      
        [EntryTrigger]
        public void In( )
        {
            bool True = true;

            var skin = GUISkinIn.Value as UnityEngine.GUISkin; 
            var hasSkin = (skin != null);

            if (!hasSkin)
            {
                errorMessage.Value = "GUISkin is NULL";
                ActivateTrigger("Error");
                return;
            }

            if (hasSkin == True)
            {
                 skin.horizontalScrollbarLeftButton = (UnityEngine.GUIStyle)horizontalScrollbarLeftButtonIn.Value;
                 GUISkinOut.Value = skin;
                 ActivateTrigger();
            }
        }
    }
#endif
}
