/*
 * Simulates a quantum particle meeting a potential step at x = X0 and draws it on three tabs: an
 * energy diagram with the incoming wave, the reflected and transmitted waves with the full wave
 * function, and the probability density. The shared state is the step height V, whose sign comes
 * from the radio buttons, and the energy E, which is the slider value times V0. Each handler
 * updates one of these or the tab, then calls the Disp method for the selected tab, which rebuilds
 * all its polylines from scratch. Coordinates are canvas pixels with y growing downward, so a
 * quantity q is plotted at its baseline minus q. Each calculation branches on whether E reaches V:
 * at or above it the right side carries an oscillating wave with k1 = sqrt(E - V), and below it a
 * decaying one with k1 = sqrt(V - E).
 */
namespace Scattering {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    
    
    public partial class MainWindow : System.Windows.Window {
        /// <summary>
        /// Step height and incoming wave amplitude, both in pixels. V is set to plus or minus V0,
        /// and the slider scales E by V0.
        /// </summary>
        private const float V0 = 60F;
        private const float A0 = 25F;
        
        /// <summary>
        /// Left edge, step position and right edge shared by every plot, in canvas x pixels.
        /// </summary>
        private const float XL = 0;
        
        private const float X0 = 320;
        
        private const float XR = 640;
        
        /// <summary>
        /// Baselines of the upper and lower plot on each canvas. The potential diagrams use Y01 +
        /// 25 as their zero.
        /// </summary>
        private const float Y01 = 100;
        
        private const float Y02 = 300;
        
        /// <summary>
        /// Pixels per unit of length: a wave number k becomes k / SCL radians per pixel.
        /// </summary>
        private const float SCL = 100;
        
        private float V;
        
        /// <summary>
        /// Particle energy in the same pixel units as V, so the energy line sits E pixels above the
        /// potential zero.
        /// </summary>
        private float E;

        public MainWindow() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Places the fixed axes once, then draws the first tab. Vertical axes run 95 px above and
        /// below their baseline at the step. axis0 and axis4 mark the potential zero right of the
        /// step, where the step outline leaves that level.
        /// </summary>
        private void Window_Loaded(object sender, System.Windows.RoutedEventArgs e) {
            this.axis0.X1 = X0;
            this.axis0.Y1 = Y01+25;
            this.axis0.X2 = XR;
            this.axis0.Y2 = Y01+25;
            
            this.axis1x.X1 = XL;
            this.axis1x.Y1 = Y02;
            this.axis1x.X2 = XR;
            this.axis1x.Y2 = Y02;
            this.axis1y.X1 = X0;
            this.axis1y.Y1 = Y02-95;
            this.axis1y.X2 = X0;
            this.axis1y.Y2 = Y02+95;
            
            this.axis2x.X1 = XL;
            this.axis2x.Y1 = Y01;
            this.axis2x.X2 = XR;
            this.axis2x.Y2 = Y01;
            this.axis2y.X1 = X0;
            this.axis2y.Y1 = Y01-95;
            this.axis2y.X2 = X0;
            this.axis2y.Y2 = Y01+95;
            
            this.axis3x.X1 = XL;
            this.axis3x.Y1 = Y02;
            this.axis3x.X2 = XR;
            this.axis3x.Y2 = Y02;
            this.axis3y.X1 = X0;
            this.axis3y.Y1 = Y02-95;
            this.axis3y.X2 = X0;
            this.axis3y.Y2 = Y02+95;
            
            this.axis4.X1 = X0;
            this.axis4.Y1 = Y01+25;
            this.axis4.X2 = XR;
            this.axis4.Y2 = Y01+25;
            
            this.axis5x.X1 = XL;
            this.axis5x.Y1 = Y02;
            this.axis5x.X2 = XR;
            this.axis5x.Y2 = Y02;
            this.axis5y.X1 = X0;
            this.axis5y.Y1 = Y02-95;
            this.axis5y.X2 = X0;
            this.axis5y.Y2 = Y02+95;

            // A null IsChecked counts as unchecked, which gives a downward step.
            if (this.radioButton1.IsChecked ?? false)
                this.V = V0;
            else
                this.V = -V0;
            // The starting energy is set here and is not read from the slider.
            this.E = 30;

            this.DispEnergy();
        }

        /// <summary>
        /// Redraws the energy tab: the potential step, a horizontal energy line, and the incoming
        /// wave alone on the lower plot.
        /// </summary>
        private void DispEnergy()
        {
            float yy0 = Y01 + 25;
            
            this.DispPot(yy0);

            this.energy1.X1 = XL;
            this.energy1.Y1 = yy0 - this.E;
            this.energy1.Y2 = yy0 - this.E;
            // When the step is at least as high as E, the line stops at the step. E equal to V
            // ends here too, while the wave tabs handle that case with the oscillating formulas,
            // k1 = 0.
            if (this.V >= this.E)
                this.energy1.X2 = X0;
            else
                this.energy1.X2 = XR;

            float k;
            PointCollection pointsR = new PointCollection();
            PointCollection pointsI = new PointCollection();
            float kx0;
            float kx;

            // Units are chosen so that the wave number is the square root of the energy. For
            // example, E = 30 gives k ≈ 5.477, and dividing by SCL gives kx0 ≈ 0.0548 rad per
            // pixel, a wavelength of about 115 px.
            k = (float)Math.Sqrt(this.E);
            kx0 = k / SCL;
            // Phase is measured from the step, so at X0 the real part is A0 and the imaginary part
            // is zero. The other tabs use the same origin.
            for (kx = XL; kx <= X0; kx += 1F) {
                pointsR.Add(new Point(kx, Y02 - A0 * Math.Cos(kx0 * (kx - X0))));
                pointsI.Add(new Point(kx, Y02 - A0 * Math.Sin(kx0 * (kx - X0))));
            }
            this.inwR.Points = pointsR;
            this.inwI.Points = pointsI;
        }

        /// <summary>
        /// Builds the step outline from XL to XR, jumping V pixels away from yy0 at X0, and gives
        /// the same point collection to both potential polylines.
        /// </summary>
        private void DispPot(float yy0)
        {
            PointCollection pp = new PointCollection();
            pp.Add(new Point(XL, yy0));
            pp.Add(new Point(X0, yy0));
            pp.Add(new Point(X0, yy0-this.V));
            pp.Add(new Point(XR, yy0-this.V));
            this.pot.Points = pp;
            this.pot3.Points = pp;
        }

        private void DispWave()
        {
            this.DispRef();
            this.DispWf();
        }


        /// <summary>
        /// Plots the reflected wave left of the step and the transmitted wave right of it, around
        /// Y01. When E is at least V, the step ratios r = (k - k1) / (k + k1) and t = 2k / (k + k1)
        /// are used.
        /// </summary>
        private void DispRef()
        {
            float k = (float)Math.Sqrt(this.E);
            float kx0;
            float k1;
            float p1,p2;
            PointCollection pointsR;
            PointCollection pointsI;
            float kx;

            if (this.E >= this.V) {
                k1 = (float)Math.Sqrt(this.E - this.V);
                kx0 = k / SCL;
                
                // Example with V = 60 and E = 90: k ≈ 9.487 and k1 ≈ 5.477, so p1 ≈ 0.268 and the
                // reflected amplitude is about 6.7 px.
                p1 = (k - k1) / (k + k1);
                p2 = p1 * A0;
                pointsR = new PointCollection();
                pointsI = new PointCollection();
                for (kx = XL; kx <= X0; kx += 1F) {
                    pointsR.Add(new Point(kx, Y01 - p2 * Math.Cos(kx0 * (kx - X0))));
                    // The reflected wave runs as exp(-i k x), so its imaginary part is minus the
                    // sine. The plus sign gives that after the y flip.
                    pointsI.Add(new Point(kx, Y01 + p2 * Math.Sin(kx0 * (kx - X0))));
                }
                this.refwR.Points = pointsR;
                this.refwI.Points = pointsI;

                kx0 = k1 / SCL;

                // Since 1 + r equals t, the curves join at X0. With the numbers above, t ≈ 1.268
                // and the amplitude is about 31.7 px.
                p1 = 2 * k / (k + k1);
                p2 = p1 * A0;
                pointsR = new PointCollection();
                pointsI = new PointCollection();
                for (kx = X0; kx <= XR; kx += 1F) {
                    pointsR.Add(new Point(kx, Y01 - p2 * Math.Cos(kx0 * (kx - X0))));
                    pointsI.Add(new Point(kx, Y01 - p2 * Math.Sin(kx0 * (kx - X0))));
                }
                this.trawR.Points = pointsR;
                this.trawI.Points = pointsI;
            } else {
                // Below the step height the ratio (k - i k1) / (k + i k1) is complex, with real
                // part p1 and imaginary part p2 over dd = k² + k1². With V = 60 and E = 30: k = k1
                // ≈ 5.477, dd = 60, p1 = 0 and p2 = -1, a full reflection shifted by a quarter
                // turn.
                k1 = (float)Math.Sqrt(this.V - this.E);
                float dd = k * k + k1 * k1;
                kx0 = k / SCL;

                p1 = (k * k - k1 * k1) / dd;
                p2 = -2 * k * k1 / dd;
                float p3, p4;
                float cs, sn;
                p3 = p1 * A0;
                p4 = p2 * A0;
                pointsR = new PointCollection();
                pointsI = new PointCollection();
                for (kx = XL; kx <= X0; kx += 1F) {
                    cs = (float)Math.Cos(kx0 * (kx - X0));
                    sn = (float)Math.Sin(kx0 * (kx - X0));
                    // Real and imaginary parts of (p3 + i p4)(cos - i sin), the complex reflected
                    // wave.
                    pointsR.Add(new Point(kx, Y01 - p3 * cs - p4 * sn));
                    pointsI.Add(new Point(kx, Y01 + p3 * sn - p4 * cs));
                }
                this.refwR.Points = pointsR;
                this.refwI.Points = pointsI;

                kx0 = k1 / SCL;

                // t = 2k / (k + i k1) expands to (2k² - 2i k k1) / dd. For E = 30 and V = 60 both
                // parts are 25 px in size.
                p1 = 2 * k * k / dd;
                p2 = -2 * k * k1 / dd;
                p3 = p1 * A0;
                p4 = p2 * A0;
                pointsR = new PointCollection();
                pointsI = new PointCollection();
                for (kx = X0; kx <= XR; kx += 1F) {
                    // Right of the step the wave decays as exp(-k1 x) and does not oscillate. With
                    // k1 ≈ 5.477 it shrinks by a factor of e about every 18 px.
                    cs = (float)Math.Exp(-kx0 * (kx - X0));
                    pointsR.Add(new Point(kx, Y01 - p3 * cs));
                    pointsI.Add(new Point(kx, Y01 - p4 * cs));
                }
                this.trawR.Points = pointsR;
                this.trawI.Points = pointsI;
            }
        }


        /// <summary>
        /// Plots the full wave function on the lower plot: incoming plus reflected wave left of the
        /// step and transmitted wave right of it. Each part is one polyline, so the curve runs
        /// unbroken through X0.
        /// </summary>
        private void DispWf()
        {
            float k = (float)Math.Sqrt(this.E);
            float kx0 = k / SCL;
            float k1;
            float p1,p2,p3,p4;
            PointCollection pointsR;
            PointCollection pointsI;
            float kx;

            if (this.E >= this.V) {
                k1 = (float)Math.Sqrt(this.E - this.V);
                p1 = (k - k1) / (k + k1);
                // For exp(iθ) + r exp(-iθ) with real r, the real part is (1 + r) cos θ and the
                // imaginary part is (1 - r) sin θ.
                p2 = (1 + p1) * A0;
                p3 = (1 - p1) * A0;
                pointsR = new PointCollection();
                pointsI = new PointCollection();
                for (kx = XL; kx <= X0; kx += 1F) {
                    pointsR.Add(new Point(kx, Y02 - p2 * Math.Cos(kx0 * (kx - X0))));
                    pointsI.Add(new Point(kx, Y02 - p3 * Math.Sin(kx0 * (kx - X0))));
                }
                kx0 = k1 / SCL;
                p1 = 2 * k / (k + k1);
                p4 = p1 * A0;
                // This loop starts again at X0, so the step point appears once from each side.
                // Because 1 + r = t, the two points coincide.
                for (kx = X0; kx <= XR; kx += 1F) {
                    pointsR.Add(new Point(kx, Y02 - p4 * Math.Cos(kx0 * (kx - X0))));
                    pointsI.Add(new Point(kx, Y02 - p4 * Math.Sin(kx0 * (kx - X0))));
                }
                this.wfR.Points = pointsR;
                this.wfI.Points = pointsI;
            } else {
                k1 = (float)Math.Sqrt(this.V - this.E);
                float dd = k * k + k1 * k1;
                p1 = (k * k - k1 * k1) / dd;
                p2 = -2 * k * k1 / dd;
                // With complex r = p1 + i p2, the sum has real part (1 + p1) cos + p2 sin and
                // imaginary part (1 - p1) sin + p2 cos. p3, p4 and p5 hold these amplitudes in
                // pixels.
                p3 = (1 + p1) * A0;
                p4 = (1 - p1) * A0;
                float p5 = p2 * A0;
                pointsR = new PointCollection();
                pointsI = new PointCollection();
                for (kx = XL; kx <= X0; kx += 1F) {
                    float cs = (float)Math.Cos(kx0 * (kx - X0));
                    float sn = (float)Math.Sin(kx0 * (kx - X0));
                    pointsR.Add(new Point(kx, Y02 - p3 * cs - p5 * sn));
                    pointsI.Add(new Point(kx, Y02 - p4 * sn - p5 * cs));
                }
                kx0 = k1 / SCL;
                p1 = 2 * k * k / dd;
                p2 = -2 * k * k1 / dd;
                float p6 = p1 * A0;
                float p7 = p2 * A0;
                for (kx = X0; kx <= XR; kx += 1F) {
                    float cs = (float)Math.Exp(-kx0 * (kx - X0));
                    pointsR.Add(new Point(kx, Y02 - p6 * cs));
                    pointsI.Add(new Point(kx, Y02 - p7 * cs));
                }
                this.wfR.Points = pointsR;
                this.wfI.Points = pointsI;
            }
        }

        /// <summary>
        /// Redraws the probability tab. It shows the potential and energy line as on the first tab,
        /// the density left of the step as prob1, and as prob2 the left-side mean joined to the
        /// density right of the step.
        /// </summary>
        private void DispProb()
        {
            float yy0 = Y01 + 25;

            this.DispPot(yy0);

            this.energy3.X1 = XL;
            this.energy3.Y1 = yy0 - this.E;
            this.energy3.Y2 = yy0 - this.E;
            if (this.V >= this.E)
                this.energy3.X2 = X0;
            else
                this.energy3.X2 = XR;

            float k = (float)Math.Sqrt(this.E);
            // Density varies as cos 2kx, so the spatial frequency doubles.
            float kx0 = 2 * k / SCL;
            float k1;
            float p1, p2, p3, p4, p5;
            PointCollection pointsR;
            float kx;

            if (this.E >= this.V) {
                k1 = (float)Math.Sqrt(this.E - this.V);
                p1 = (k - k1) / (k + k1);
                // Left of the step the density is 1 + r² + 2r cos 2θ. With E = 90 and V = 60: p2 ≈
                // 26.8 px and p3 ≈ 13.4 px, so at X0 it is 40.2 px, equal to t² A0 = 1.268² · 25
                // on the right.
                p2 = (1+p1*p1)*A0;
                p3 = 2*p1*A0;
                pointsR = new PointCollection();
                for (kx = XL; kx <= X0; kx += 1F) {
                    pointsR.Add(new Point(kx, Y02 - p2 - p3 * Math.Cos(kx0 * (kx - X0))));
                }
                this.prob1.Points = pointsR;
                p4 = 2 * k / (k + k1);
                p5 = p4 * p4 * A0;
                pointsR = new PointCollection();
                pointsR.Add(new Point(XL,Y02-p2));
                pointsR.Add(new Point(X0,Y02-p2));
                pointsR.Add(new Point(X0,Y02-p5));
                pointsR.Add(new Point(XR,Y02-p5));
                this.prob2.Points = pointsR;
            } else {
                // Below the step |r| is 1, so the mean density 1 + |r|² is 2, which is 2 A0 = 50
                // px.
                float yy1 = 50;
                k1 = (float)Math.Sqrt(this.V - this.E);
                float dd = k * k + k1 * k1;
                p1 = (k * k - k1 * k1) / dd;
                p2 = -2 * k * k1 / dd;
                p3 = 2 * p1 * A0;
                p4 = 2 * p2 * A0;
                float cs, sn;
                pointsR = new PointCollection();
                for (kx = XL; kx <= X0; kx += 1F) {
                    cs = (float)Math.Cos(kx0 * (kx - X0));
                    sn = (float)Math.Sin(kx0 * (kx - X0));
                    pointsR.Add(new Point(kx, Y02 - yy1 - p3 * cs - p4 * sn));
                }
                this.prob1.Points = pointsR;
                // The density decays twice as fast as the wave, and |t|² reduces to 4k² / dd. For
                // E = 30 and V = 60 that is 2, so p5 = 50 px, matching the left curve at X0 where
                // p1 = 0.
                float dr = 2 * k1 / SCL;
                p5 = 4 * k * k / dd * A0;
                pointsR = new PointCollection();
                pointsR.Add(new Point(XL, Y02-yy1));
                pointsR.Add(new Point(X0, Y02-yy1));
                float ee;
                for (kx = X0; kx <= XR; kx += 1F) {
                    ee = (float)Math.Exp(-dr * (kx - X0));
                    pointsR.Add(new Point(kx, Y02 - p5 * ee));
                }
                this.prob2.Points = pointsR;
            }
            this.prob3.X1 = XL;
            // This is the density of the incoming wave alone.
            this.prob3.Y1 = Y02-A0;
            this.prob3.X2 = X0;
            this.prob3.Y2 = Y02-A0;
        }

        /// <summary>
        /// Sets the step sign, then redraws only the selected tab.
        /// </summary>
        private void radioButton_Checked(object sender, System.Windows.RoutedEventArgs e) {
            if (this.radioButton1.IsChecked ?? false)
                this.V = V0;
            else
                this.V = -V0;
            switch (this.tabControl1.SelectedIndex) {
            case 0:
                this.DispEnergy();
                break;
            case 1:
                this.DispWave();
                break;
            case 2:
                this.DispProb();
                break;
            }
        }

        private void slider1_ValueChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<double> e) {
            // The slider gives energy in units of V0, so a value of 0.5 means E = 30 px.
            this.E = (float)this.slider1.Value * V0;
            switch (this.tabControl1.SelectedIndex) {
            case 0:
                this.DispEnergy();
                break;
            case 1:
                this.DispWave();
                break;
            case 2:
                this.DispProb();
                break;
            }
        }

        /// <summary>
        /// Switching tabs refreshes the newly shown tab with the current E and V.
        /// </summary>
        private void tabControl1_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            switch (this.tabControl1.SelectedIndex) {
            case 0:
                this.DispEnergy();
                break;
            case 1:
                this.DispWave();
                break;
            case 2:
                this.DispProb();
                break;
            }
        }

        /// <summary>
        /// Shows a fixed Japanese explanation of reflection and transmission at the step.
        /// </summary>
        private void menuHelp_Click(object sender, System.Windows.RoutedEventArgs e) {
            string msg = "●　階段型ポテンシャルによる反射\r\n\r\n"+
                "画面左側から粒子が入射してきます。定常状態なので，"+
                "エネルギーしたがって運動量は決まっていますから，"+
                "不確定性原理により位置は全く不確定になります。\r\n"+
                "ポテンシャルの段差のところで反射波と透過波が生じ，"+
                "波動関数は，段差の左側では入射波と反射波の重ね合わせ，"+
                "段差の右側では透過波のみになります。\r\n\r\n"+
                "段差が + のときは，"+
                "ポテンシャルの高さよりエネルギーが小さいと全て反射されます。\r\n"+
                "存在確率の図では，入射波に対応する存在確率が紫色の線で示されていますが，"+
                "段差の左側での存在確率は，反射波の確率が加わるため丁度その倍になっています。\r\n"+
                "段差の右側では，量子論的な浸み出し効果がありますが，この場合その確率は無視できます。\r\n\r\n"+
                "段差が + で，エネルギーがポテンシャルの高さより高いとき，"+
                "古典論ではすべて透過しますが，量子論（波動）では反射も起こります。\r\n"+
                "しかし，エネルギーが上がるにつれて，反射の割合は減っていきます。\r\n"+
                "段差の右側で存在確率が大きくなるのは，粒子の速度が遅くなることに対応しています。\r\n\r\n"+
                "段差が - のときも，古典論ではすべて透過しますが，量子論では反射も起こります。\r\n"+
                "エネルギーが大きいほど反射が少なくなるのは先の場合と同じですが，"+
                "エネルギーが小さくなり 0 に近づくと反射の方が大きくなります。"+
                "これは，少し不思議ですが，遅い中性子は原子核で反射されるといった実際に観測される現象でも見られることです。\r\n"+
                "なお，段差の右側の方が存在確率が小さくなるのは，粒子の速度が速くなることと対応しています。";
            MessageBox.Show(msg, "説明");
        }

        private void menuEnd_Click(object sender, System.Windows.RoutedEventArgs e) {
            this.Close();
        }
    }
}
