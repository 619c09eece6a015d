namespace Scattering {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Shapes;
    
    
    /// <summary>
    /// MainWindow
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
    public partial class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        #pragma warning disable 1591
        
        #line 16 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Menu menu1;
        
        #line default
        #line hidden
        
        
        #line 17 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.MenuItem menuHelp;
        
        #line default
        #line hidden
        
        
        #line 18 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.MenuItem menuEnd;
        
        #line default
        #line hidden
        
        
        #line 19 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TabControl tabControl1;
        
        #line default
        #line hidden
        
        
        #line 20 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.TabItem tabItem1;
        
        #line default
        #line hidden
        
        
        #line 21 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Canvas canvas1;
        
        #line default
        #line hidden
        
        
        #line 22 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label label2;
        
        #line default
        #line hidden
        
        
        #line 23 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Line axis0;
        
        #line default
        #line hidden
        
        
        #line 24 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Polyline pot;
        
        #line default
        #line hidden
        
        
        #line 25 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Line energy1;
        
        #line default
        #line hidden
        
        
        #line 26 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label label3;
        
        #line default
        #line hidden
        
        
        #line 27 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Line axis1x;
        
        #line default
        #line hidden
        
        
        #line 28 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Line axis1y;
        
        #line default
        #line hidden
        
        
        #line 29 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Polyline inwR;
        
        #line default
        #line hidden
        
        
        #line 30 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Polyline inwI;
        
        #line default
        #line hidden
        
        
        #line 31 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Viewbox viewbox2;
        
        #line default
        #line hidden
        
        
        #line 32 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Canvas canvas2;
        
        #line default
        #line hidden
        
        
        #line 33 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label label4;
        
        #line default
        #line hidden
        
        
        #line 34 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label label5;
        
        #line default
        #line hidden
        
        
        #line 35 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Line axis2x;
        
        #line default
        #line hidden
        
        
        #line 36 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Line axis2y;
        
        #line default
        #line hidden
        
        
        #line 37 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Polyline refwR;
        
        #line default
        #line hidden
        
        
        #line 38 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Polyline refwI;
        
        #line default
        #line hidden
        
        
        #line 39 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Polyline trawR;
        
        #line default
        #line hidden
        
        
        #line 40 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Polyline trawI;
        
        #line default
        #line hidden
        
        
        #line 41 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label label6;
        
        #line default
        #line hidden
        
        
        #line 42 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Line axis3x;
        
        #line default
        #line hidden
        
        
        #line 43 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Line axis3y;
        
        #line default
        #line hidden
        
        
        #line 44 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Polyline wfR;
        
        #line default
        #line hidden
        
        
        #line 45 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Polyline wfI;
        
        #line default
        #line hidden
        
        
        #line 46 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Viewbox viewbox3;
        
        #line default
        #line hidden
        
        
        #line 47 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Canvas canvas3;
        
        #line default
        #line hidden
        
        
        #line 48 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label label7;
        
        #line default
        #line hidden
        
        
        #line 49 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Line axis4;
        
        #line default
        #line hidden
        
        
        #line 50 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Polyline pot3;
        
        #line default
        #line hidden
        
        
        #line 51 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Line energy3;
        
        #line default
        #line hidden
        
        
        #line 52 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label label8;
        
        #line default
        #line hidden
        
        
        #line 53 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Line axis5x;
        
        #line default
        #line hidden
        
        
        #line 54 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Line axis5y;
        
        #line default
        #line hidden
        
        
        #line 55 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Polyline prob1;
        
        #line default
        #line hidden
        
        
        #line 56 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Polyline prob2;
        
        #line default
        #line hidden
        
        
        #line 57 "..\..\MainWindow.xaml"
        internal System.Windows.Shapes.Line prob3;
        
        #line default
        #line hidden
        
        
        #line 58 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Slider slider1;
        
        #line default
        #line hidden
        
        
        #line 59 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.RadioButton radioButton1;
        
        #line default
        #line hidden
        
        
        #line 60 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.RadioButton radioButton2;
        
        #line default
        #line hidden
        
        
        #line 61 "..\..\MainWindow.xaml"
        internal System.Windows.Controls.Label label1;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/StepPot;component/mainwindow.xaml", System.UriKind.Relative);
            
            #line 1 "..\..\MainWindow.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.Loaded += new System.Windows.RoutedEventHandler(this.Window_Loaded);
            return;
            case 2:
            this.menu1 = ((System.Windows.Controls.Menu)(target));
            return;
            case 3:
            this.menuHelp = ((System.Windows.Controls.MenuItem)(target));
            
            #line 17 "..\..\MainWindow.xaml"
            this.menuHelp.Click += new System.Windows.RoutedEventHandler(this.menuHelp_Click);
            
            #line default
            #line hidden
            return;
            case 4:
            this.menuEnd = ((System.Windows.Controls.MenuItem)(target));
            
            #line 18 "..\..\MainWindow.xaml"
            this.menuEnd.Click += new System.Windows.RoutedEventHandler(this.menuEnd_Click);
            
            #line default
            #line hidden
            return;
            case 5:
            this.tabControl1 = ((System.Windows.Controls.TabControl)(target));
            
            #line 19 "..\..\MainWindow.xaml"
            this.tabControl1.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.tabControl1_SelectionChanged);
            
            #line default
            #line hidden
            return;
            case 6:
            this.tabItem1 = ((System.Windows.Controls.TabItem)(target));
            return;
            case 7:
            this.canvas1 = ((System.Windows.Controls.Canvas)(target));
            return;
            case 8:
            this.label2 = ((System.Windows.Controls.Label)(target));
            return;
            case 9:
            this.axis0 = ((System.Windows.Shapes.Line)(target));
            return;
            case 10:
            this.pot = ((System.Windows.Shapes.Polyline)(target));
            return;
            case 11:
            this.energy1 = ((System.Windows.Shapes.Line)(target));
            return;
            case 12:
            this.label3 = ((System.Windows.Controls.Label)(target));
            return;
            case 13:
            this.axis1x = ((System.Windows.Shapes.Line)(target));
            return;
            case 14:
            this.axis1y = ((System.Windows.Shapes.Line)(target));
            return;
            case 15:
            this.inwR = ((System.Windows.Shapes.Polyline)(target));
            return;
            case 16:
            this.inwI = ((System.Windows.Shapes.Polyline)(target));
            return;
            case 17:
            this.viewbox2 = ((System.Windows.Controls.Viewbox)(target));
            return;
            case 18:
            this.canvas2 = ((System.Windows.Controls.Canvas)(target));
            return;
            case 19:
            this.label4 = ((System.Windows.Controls.Label)(target));
            return;
            case 20:
            this.label5 = ((System.Windows.Controls.Label)(target));
            return;
            case 21:
            this.axis2x = ((System.Windows.Shapes.Line)(target));
            return;
            case 22:
            this.axis2y = ((System.Windows.Shapes.Line)(target));
            return;
            case 23:
            this.refwR = ((System.Windows.Shapes.Polyline)(target));
            return;
            case 24:
            this.refwI = ((System.Windows.Shapes.Polyline)(target));
            return;
            case 25:
            this.trawR = ((System.Windows.Shapes.Polyline)(target));
            return;
            case 26:
            this.trawI = ((System.Windows.Shapes.Polyline)(target));
            return;
            case 27:
            this.label6 = ((System.Windows.Controls.Label)(target));
            return;
            case 28:
            this.axis3x = ((System.Windows.Shapes.Line)(target));
            return;
            case 29:
            this.axis3y = ((System.Windows.Shapes.Line)(target));
            return;
            case 30:
            this.wfR = ((System.Windows.Shapes.Polyline)(target));
            return;
            case 31:
            this.wfI = ((System.Windows.Shapes.Polyline)(target));
            return;
            case 32:
            this.viewbox3 = ((System.Windows.Controls.Viewbox)(target));
            return;
            case 33:
            this.canvas3 = ((System.Windows.Controls.Canvas)(target));
            return;
            case 34:
            this.label7 = ((System.Windows.Controls.Label)(target));
            return;
            case 35:
            this.axis4 = ((System.Windows.Shapes.Line)(target));
            return;
            case 36:
            this.pot3 = ((System.Windows.Shapes.Polyline)(target));
            return;
            case 37:
            this.energy3 = ((System.Windows.Shapes.Line)(target));
            return;
            case 38:
            this.label8 = ((System.Windows.Controls.Label)(target));
            return;
            case 39:
            this.axis5x = ((System.Windows.Shapes.Line)(target));
            return;
            case 40:
            this.axis5y = ((System.Windows.Shapes.Line)(target));
            return;
            case 41:
            this.prob1 = ((System.Windows.Shapes.Polyline)(target));
            return;
            case 42:
            this.prob2 = ((System.Windows.Shapes.Polyline)(target));
            return;
            case 43:
            this.prob3 = ((System.Windows.Shapes.Line)(target));
            return;
            case 44:
            this.slider1 = ((System.Windows.Controls.Slider)(target));
            
            #line 58 "..\..\MainWindow.xaml"
            this.slider1.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.slider1_ValueChanged);
            
            #line default
            #line hidden
            return;
            case 45:
            this.radioButton1 = ((System.Windows.Controls.RadioButton)(target));
            
            #line 59 "..\..\MainWindow.xaml"
            this.radioButton1.Checked += new System.Windows.RoutedEventHandler(this.radioButton_Checked);
            
            #line default
            #line hidden
            return;
            case 46:
            this.radioButton2 = ((System.Windows.Controls.RadioButton)(target));
            
            #line 60 "..\..\MainWindow.xaml"
            this.radioButton2.Checked += new System.Windows.RoutedEventHandler(this.radioButton_Checked);
            
            #line default
            #line hidden
            return;
            case 47:
            this.label1 = ((System.Windows.Controls.Label)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
