/*
 * Draws an OpenGL cylinder and a textured sphere, and handles the form's view, playback and timer
 * input. Mouse and wheel handlers write rotationX, rotationY, rotationZ and speedZ, which
 * ResetView restores. Start and Stop pair RefreshTimer with the IsAnimating flag that the tick
 * handler checks. The Play, Pause and Stop buttons share isPaused, so a Play after a pause rebases
 * the playback clock. Hover handlers recolour the three content labels but skip the one matching
 * playbackState.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace App
{
	public sealed partial class MainForm : Form
	{
		/// <summary>
		/// Builds a cylinder of radius Radius from -CubeSize to CubeSize along the axis picked by
		/// Axis3D (1 is x, 2 is y, 3 is z); any other value draws nothing. Each branch draws a
		/// quad-strip side wall, then two triangle-fan caps. Each vertex pair steps theta by Step,
		/// and the colour alternates on counter parity, giving stripes.
		/// </summary>
		private void DrawCylinder()
		{
			int counter = 0;
			double theta;
			
			if (Axis3D == 1)
			{
				gl.Begin( 8u );
				gl.Color( 1f, 0.5f, 0f );
				
				// For Axis3D 1 at theta 0, y is 0 and z is Radius, so the first pair is
				// (-CubeSize, 0, Radius) and (CubeSize, 0, Radius).
				theta = 0.0;
				while( theta <= TwoPi )
				{
					double y = Radius*Math.Sin( theta );
					double z = Radius*Math.Cos( theta );
					
					if(counter % 2 == 0)
						gl.Color( 1f, 0.5f, 1f );
					else
						gl.Color( 1f, 0f, 1f );
					
					gl.Vertex( -CubeSize, y, z );
					gl.Vertex( CubeSize, y, z );
					
					theta = theta + Step;
					counter++;
				}
				gl.End();
				
				// ---
				
				gl.Begin( 6u );
				// The centre vertex takes this blue, and the rim vertices take the alternating
				// colours, so each fan blends from centre to rim.
				gl.Color( 0.2f, 0.5f, 0.9f );
				gl.Vertex( -CubeSize, 0.0, 0.0 );
				
				// counter is reset so each cap's stripes start on the same parity as the wall's.
				counter = 0;
				theta = 0.0;
				while( theta <= TwoPi )
				{
					double y = Radius*Math.Sin( theta );
					double z = Radius*Math.Cos( theta );
					
					if(counter % 2 == 0)
						gl.Color( 1f, 0.5f, 1f );
					else
						gl.Color( 1f, 0f, 1f );
					
					gl.Vertex( -CubeSize, y, z );
					
					theta = theta + Step;
					counter++;
				}
				gl.End();
				
				// ---
				
				gl.Begin( 6u );
				gl.Color( 0.6f, 0.5f, 0.9f );
				gl.Vertex( CubeSize, 0.0, 0.0 );
				
				counter = 0;
				theta = 0.0;
				while( theta <= TwoPi )
				{
					double y = Radius*Math.Sin( theta );
					double z = Radius*Math.Cos( theta );
					
					if(counter % 2 == 0)
						gl.Color( 0.8f, 0.5f, 0.8f );
					else
						gl.Color( 0.8f, 0f, 0.8f );
					
					gl.Vertex( CubeSize, y, z );
					
					theta = theta + Step;
					counter++;
				}
				gl.End();
			}
			else if (Axis3D == 2)
			{
				gl.Begin( 8u );
				gl.Color( 1f, 0.5f, 0f );
				
				theta = 0.0;
				while( theta <= TwoPi )
				{
					double z = Radius*Math.Sin( theta );
					double x = Radius*Math.Cos( theta );
					
					if(counter % 2 == 0)
						gl.Color( 1f, 0.5f, 1f );
					else
						gl.Color( 1f, 0f, 1f );
					
					gl.Vertex( x, -CubeSize, z );
					gl.Vertex( x, CubeSize, z );
					
					theta = theta + Step;
					counter++;
				}
				gl.End();
				
				// ---
				
				gl.Begin( 6u );
				gl.Color( 0.2f, 0.5f, 0.9f );
				gl.Vertex( 0.0, -CubeSize, 0.0 );
				
				counter = 0;
				theta = 0.0;
				while( theta <= TwoPi )
				{
					double z = Radius*Math.Sin( theta );
					double x = Radius*Math.Cos( theta );
					
					if(counter % 2 == 0)
						gl.Color( 1f, 0.5f, 1f );
					else
						gl.Color( 1f, 0f, 1f );
					
					gl.Vertex( x, -CubeSize, z );
					
					theta = theta + Step;
					counter++;
				}
				gl.End();
				
				// ---
				
				gl.Begin( 6u );
				gl.Color( 0.6f, 0.5f, 0.9f );
				gl.Vertex( 0.0, CubeSize, 0.0 );
				
				counter = 0;
				theta = 0.0;
				while( theta <= TwoPi )
				{
					double z = Radius*Math.Sin( theta );
					double x = Radius*Math.Cos( theta );
					
					if(counter % 2 == 0)
						gl.Color( 0.8f, 0.5f, 0.8f );
					else
						gl.Color( 0.8f, 0f, 0.8f );
					
					gl.Vertex( x, CubeSize, z );
					
					theta = theta + Step;
					counter++;
				}
				gl.End();
			}
			else if (Axis3D == 3)
			{
				gl.Begin( 8u );
				gl.Color( 1f, 0.5f, 0f );
				
				theta = 0.0;
				while( theta <= TwoPi )
				{
					double x = Radius*Math.Sin( theta );
					double y = Radius*Math.Cos( theta );
					
					if(counter % 2 == 0)
						gl.Color( 1f, 0.5f, 1f );
					else
						gl.Color( 1f, 0f, 1f );
					
					gl.Vertex( x, y, -CubeSize );
					gl.Vertex( x, y, CubeSize );
					
					theta = theta + Step;
					counter++;
				}
				gl.End();
				
				// ---
				
				gl.Begin( 6u );
				gl.Color( 0.2f, 0.5f, 0.9f );
				gl.Vertex( 0.0, 0.0, -CubeSize );
				
				counter = 0;
				theta = 0.0;
				while( theta <= TwoPi )
				{
					double x = Radius*Math.Sin( theta );
					double y = Radius*Math.Cos( theta );
					
					if(counter % 2 == 0)
						gl.Color( 1f, 0.5f, 1f );
					else
						gl.Color( 1f, 0f, 1f );
					
					gl.Vertex( x, y, -CubeSize );
					
					theta = theta + Step;
					counter++;
				}
				gl.End();
				
				// ---
				
				gl.Begin( 6u );
				gl.Color( 0.6f, 0.5f, 0.9f );
				gl.Vertex( 0.0, 0.0, CubeSize );
				
				counter = 0;
				theta = 0.0;
				while( theta <= TwoPi )
				{
					double x = Radius*Math.Sin( theta );
					double y = Radius*Math.Cos( theta );
					
					if(counter % 2 == 0)
						gl.Color( 0.8f, 0.5f, 0.8f );
					else
						gl.Color( 0.8f, 0f, 0.8f );
					
					gl.Vertex( x, y, CubeSize );
					
					theta = theta + Step;
					counter++;
				}
				gl.End();
			}
		}
		
		/// <summary>
		/// Turns the sphere 90 degrees about x, then draws a filled, smooth-shaded sphere of radius
		/// 1 with 20 slices and 20 stacks and generated texture coordinates, while 2D texturing is
		/// on. The rotation stays in the current matrix after return. The quadric is created and
		/// deleted on every call.
		/// </summary>
		private void DrawGlobe()
		{
			gl.Rotate( 90f, 1f, 0f, 0f );
			gl.Enable( 3553u );
			displayList = gl.NewQuadric();
			gl.QuadricDrawStyle( displayList, 100012u );
			gl.QuadricNormals( displayList, 100000 );
			gl.QuadricTexture( displayList, 1 );
			gl.Sphere( displayList, 1.0, 20, 20 );
			gl.Disable( 3553u );
			gl.DeleteQuadric( displayList );
		}
		
		/// <summary>
		/// Records the press point, so the first drag delta in OnMouseMove is measured from where
		/// the button went down.
		/// </summary>
		private void OnMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			lastMouseX = e.X;
			lastMouseY = e.Y;
		}
		
		private void OnMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if ( e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				// 0.7 degrees per pixel: dragging down 10 pixels adds 7 to rotationX.
				rotationX += 0.7f*(e.Y - lastMouseY);  // this is vertical angel x
				rotationY += 0.7f*(e.X - lastMouseX);  // this is horizontal angel y
				rotationZ = 0f;
				// Vertical tilt is clamped to the range -80 to 80. Horizontal rotation is not
				// clamped.
				if(rotationX>80)  rotationX = 80;
				else if(rotationX<-80) rotationX = -80;
				// The anchor moves only while a button drags, so later deltas are per event rather
				// than from the press point.
				lastMouseX = e.X;
				lastMouseY = e.Y;
				
			} else if ( e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				// Dragging up or right raises speedZ. For example, a 20-pixel move right adds 0.2.
				// The result is clamped to the range 0.3 to 3.
				speedZ -= 0.01f*(e.Y - lastMouseY);
				speedZ += 0.01f*(e.X - lastMouseX);
				if(speedZ<0.3f) speedZ = 0.3f;
				if(speedZ>3f) speedZ = 3f;
				lastMouseX = e.X;
				lastMouseY = e.Y;
			
			}
		}
		
		private void OnMouseWheel(object sender, MouseEventArgs e)
		{
			// A wheel notch of Delta 120 adds 0.096. Scrolling back subtracts the same. The same
			// clamp as the right-drag applies.
			speedZ+= 0.0008f*e.Delta;
			if(speedZ<0.3f) speedZ = 0.3f;
			if(speedZ>3f) speedZ = 3f;
			return;
		}
		
		private void OnResetClick(object sender, EventArgs e)
		{
			ResetView();
		}
		
		/// <summary>
		/// Restores the starting tilt, turn and speedZ used by the mouse handlers.
		/// </summary>
		private void ResetView()
		{
			rotationX = 25f;
			rotationY = 15f;
			rotationZ = 0f;
			speedZ = 1.0f;
		}
		
		private void OnAnimationTimerTick(object sender, EventArgs e)
		{
			// The idle tick only advances while Start has set IsAnimating. Stop clears it.
			if (IsAnimating)
				AdvanceAnimation();
		}
		
		private void OnPlayClicked(object sender, EventArgs e)
		{
			if (isPaused)
			{
				// startTime and endTime are set to the same instant.
				currentTime = DateTime.UtcNow;
				startTime = endTime = currentTime;
				
				// On resume, the playback clock restarts StartOffset seconds before now, so the
				// frame reached plays at once and the next ones keep their time steps.
				currentTime = currentTime.AddSeconds(-currentProbe.Time);
			}
			
			// The label text depends only on whether Display is Finished, not on the paused state.
			if (Display == DisplayMode.Finished)
				ProgressTextLabel.Text = Strings.Get(10221);
			else
				ProgressTextLabel.Text = Strings.Get(12169);
			
			// Cleared only after the rebase above, so one pause leads to at most one rebase.
			isPaused = false;
			StartWorker();
		}
		
		private void OnStopClicked(object sender, EventArgs e)
		{
			if (Display == DisplayMode.Finished)
				ProgressTextLabel.Text = Strings.Get(10221);
			else
				ProgressTextLabel.Text = Strings.Get(12169);
			
			// Clearing isPaused means a Play after Stop does not rebase the clock.
			isPaused = false;
			CancelProcessing();
		}
		
		private void OnPauseClicked(object sender, EventArgs e)
		{
			// playbackState is read after FinishProcessing returns, so it reflects any change that
			// call makes.
			FinishProcessing();
			// A pause asked of a running playback rebases the time on the next Play.
			if (playbackState == StreamKind.Finish)
				isPaused = true;
		}
		
		private void ActivateFirstLabel(object sender, EventArgs e)
		{
			// The label that matches the current playbackState keeps its colour. Only the others
			// take the hover highlight.
			if(playbackState != StreamKind.Subtitle)  {
				ContentLabelSubtitle.ForeColor = System.Drawing.Color.Coral;
			}
		}
		
		private void ActivateSecondLabel(object sender, EventArgs e)
		{
			if(playbackState != StreamKind.Note)  {
				ContentLabelNote.ForeColor = System.Drawing.Color.Coral;
			}
		}
		
		private void ActivateThirdLabel(object sender, EventArgs e)
		{
			if(playbackState != StreamKind.Title) {
				ContentLabelTitle.ForeColor = System.Drawing.Color.Coral;
			}
		}
		
		/// <summary>
		/// Reverses ActivateFirstLabel under the same condition, so the label matching
		/// playbackState never changes colour.
		/// </summary>
		private void DeactivateFirstLabel(object sender, EventArgs e)
		{
			if(playbackState != StreamKind.Subtitle)  {
				ContentLabelSubtitle.ForeColor = System.Drawing.Color.DarkGray;
			}
		}
		
		private void DeactivateSecondLabel(object sender, EventArgs e)
		{
			if(playbackState != StreamKind.Note) {
				ContentLabelNote.ForeColor = System.Drawing.Color.DarkGray;
			}
		}
		
		private void DeactivateThirdLabel(object sender, EventArgs e)
		{
			if(playbackState != StreamKind.Title) {
				ContentLabelTitle.ForeColor = System.Drawing.Color.DarkGray;
			}
		}
		
		private void ShowFileInfo(object sender, EventArgs e)
		{
			// The modal dialog blocks until it closes. A form shown with ShowDialog is not
			// disposed on close, hence the explicit Dispose.
			FileInfoDialog f = new FileInfoDialog(this);
			f.ShowDialog(this);
			f.Dispose();
		}
		
		/// <summary>
		/// Does nothing if the timer already runs. IsAnimating is set before the timer starts, so
		/// the first tick already advances.
		/// </summary>
		public void Start()
		{
			if( RefreshTimer.Enabled == false )
			{
				IsAnimating = true;
				// The cast truncates: a quotient of 16.67 gives a 16 ms interval.
				RefreshTimer.Interval = (int)(MillisecondsPerSecond/Frequency);
				RefreshTimer.Start();
				ViewMenuExport.Text = "Cancel RendTimer";

				LinkDocumentation.Show();

			}
		}
		
		/// <summary>
		/// Does nothing if the timer is not running. It undoes Start by stopping ticks, clearing
		/// IsAnimating, restoring the menu text and hiding the link.
		/// </summary>
		public void Stop()
		{
			if( RefreshTimer.Enabled == true )
			{
				RefreshTimer.Stop();
				IsAnimating = false;
				ViewMenuExport.Text = "Start RendTimer";
				
				LinkDocumentation.Hide();
			}
		}
	}
}
