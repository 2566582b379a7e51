/*
 * Connects the camera control form's widgets to camera0 and keeps the form in step with the
 * camera. Radio-button handlers send memory set, recall and reset commands for slots 0 to 5 or
 * slot 0x7f, each acting only when its button is checked. Methods that may be called off the UI
 * thread re-enter themselves through Invoke before touching controls. setCameraCap rebuilds the
 * model-dependent controls from camDescs. Smaller handlers drive the factory and wait dialogs, key
 * lock and the automatic ICR threshold.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace FCB_AtoC
{
	//==============================================================================================================================================
	//
	public partial class mainDialog : System.Windows.Forms.Form
	{
    /// <summary>
    /// Delegate signatures matching the form's updater methods, so Invoke can call an updater again
    /// on the UI thread with its argument packed in an object array.
    /// </summary>
    private delegate void appendText(string str);
    private delegate void justProxy();
    private delegate void setBtn(bool s);
    private delegate void updateVal(int val);
    private delegate void updateUVal(uint val);

    //==============================================================================================================================================
    // void memSetCustom_Click( Object sender, EventArgs e )
    //  프리셋(메모리) 설정 버튼 이벤트 처리 함수.
    // [입력]
    //    - sender      : 이벤트 발생한 컨트롤 객체
    //    - e           : 이벤트 객체
    // [반환]
    //    없음.
    //———————————————————————————————————————————————————————————————————————————————————————————————
    //
    void memSetCustom_Click( Object sender, EventArgs e )
    {
      // The cast assumes the handler is wired to a RadioButton; another sender type throws
      // InvalidCastException. The command goes out only when the button ends up checked.
      if ( ((RadioButton)sender).Checked == true ) {
	      // 0x7f is the slot number the custom buttons use; the numbered buttons pass 0 to 5.
	      camera0.memorySet(0x7f);
      }
    }
  	void memRecall0_Click(object sender, System.EventArgs e)
  	{
      if ( ((RadioButton)sender).Checked == true ) {
	      camera0.memoryRecall(0);
      }
    }
   	void memRecall1_Click(object sender, System.EventArgs e)
  	{
      if ( ((RadioButton)sender).Checked == true ) {
	      camera0.memoryRecall(1);
      }
    }
   	void memRecall2_Click(object sender, System.EventArgs e)
  	{
      if ( ((RadioButton)sender).Checked == true ) {
	      camera0.memoryRecall(2);
      }
    }
   	void memRecall3_Click(object sender, System.EventArgs e)
  	{
      if ( ((RadioButton)sender).Checked == true ) {
	      camera0.memoryRecall(3);
      }
    }
   	void memRecall4_Click(object sender, System.EventArgs e)
  	{
      if ( ((RadioButton)sender).Checked == true ) {
	      camera0.memoryRecall(4);
      }
    }
   	void memRecall5_Click(object sender, System.EventArgs e)
  	{
      if ( ((RadioButton)sender).Checked == true ) {
	      camera0.memoryRecall(5);
      }
    }
   	void memRecallCustom_Click(object sender, System.EventArgs e)
  	{
      if ( ((RadioButton)sender).Checked == true ) {
	      camera0.memoryRecall(0x7f);
      }
    }
    void memReset0_Click( Object sender, EventArgs e )
    {
      if ( ((RadioButton)sender).Checked == true ) {
	      camera0.memoryReset(0);
      }
    }
    void memReset1_Click( Object sender, EventArgs e )
    {
      if ( ((RadioButton)sender).Checked == true ) {
	      camera0.memoryReset(1);
      }
    }
    void memReset2_Click( Object sender, EventArgs e )
    {
      if ( ((RadioButton)sender).Checked == true ) {
	      camera0.memoryReset(2);
      }
    }
    void memReset3_Click( Object sender, EventArgs e )
    {
      if ( ((RadioButton)sender).Checked == true ) {
	      camera0.memoryReset(3);
      }
    }
    void memReset4_Click( Object sender, EventArgs e )
    {
      if ( ((RadioButton)sender).Checked == true ) {
	      camera0.memoryReset(4);
      }
    }
    void memReset5_Click( Object sender, EventArgs e )
    {
      if ( ((RadioButton)sender).Checked == true ) {
	      camera0.memoryReset(5);
      }
    }
    void memResetCustom_Click( Object sender, EventArgs e )
    {
      if ( ((RadioButton)sender).Checked == true ) {
	      camera0.memoryReset(0x7f);
      }
    }

    //==============================================================================================================================================
    // void setTitleDisplayBtns( int s )
    //    화면 우측 상단 위치 표시 숫자들 갱신.
    // [입력]
    //    - s       : 값
    // [반환]
    //    없음.
    //———————————————————————————————————————————————————————————————————————————————————————————————
    //
    public void setTitleDisplayBtns( int s )
    {
      // Invoke blocks until the UI thread has run this method again with s, where InvokeRequired
      // is false.
      if ( InvokeRequired == true ) {
        Invoke( new updateVal( setTitleDisplayBtns ), new Object[] { s } );
      }
    }

    //==============================================================================================================================================
    //  factorySettingItem_Click
    void factorySettingItem_Click( Object sender, EventArgs e )
    {
      // The camera number is passed before the dialog is shown or raised, so either path shows the
      // current camera. An already visible dialog is only brought to the front.
      factoryDataDlg.setCamNo( currentCamNo );
      if ( factoryDataDlg.Visible == true ) {
        factoryDataDlg.BringToFront();
      } else {
        factoryDataDlg.Show();
      }
    }

    //==============================================================================================================================================
    // void clearTextBtn_Click( Object sender, EventArgs e )
    //    "클리어" 버턴 이벤트 처리.
    void clearTextBtn_Click( Object sender, EventArgs e )
    {
      // Empties both the command log and the response log together.
      commandView.Clear();
      responseView.Clear();
    }

    //==============================================================================================================================================
    // void setFactoryYMText( int y, int m )
    //    신호 출력 대화상자의 년, 월 표시 갱신.
    // [입력]
    //    - y       : 년
    //    - m       : 월
    // [반환]
    //    없음.
    //———————————————————————————————————————————————————————————————————————————————————————————————
    //
    public void setFactoryYMText( int y, int m )
    {
      // There is no InvokeRequired check here, unlike setCameraCap, so callers must already be on
      // the UI thread.
      factoryDataDlg.setYearText( y );
      factoryDataDlg.setMonthText( m );
    }

    //==============================================================================================================================================
    // void setFactoryDText( int d )
    //    신호 출력 대화상자의 일 표시 갱신.
    // [입력]
    //    - d       : 일
    // [반환]
    //    없음.
    //———————————————————————————————————————————————————————————————————————————————————————————————
    //
    public void setFactoryDText( int d )
    {
      // Like setFactoryYMText, this writes to the dialog directly with no thread marshalling.
      factoryDataDlg.setDateText( d );
    }

    //==============================================================================================================================================
    // void setCameraCap( int ModelID )
    //
    // [입력]
    //    - ModelID : 값
    // [반환]
    //    없음.
    //———————————————————————————————————————————————————————————————————————————————————————————————
    //
    public void setCameraCap( int ModelID )
    {
      // A call from another thread is handed to the UI thread and runs the else branch there.
      if ( InvokeRequired == true ) {
        Invoke( new updateVal( setCameraCap ), new Object[] { ModelID } );
      } else {
        // The controls are rebuilt only when the model changes. A second call with the same
        // ModelID does nothing.
        if ( currentModel != ModelID ) {
          // ModelID indexes descs directly. A value outside its bounds throws before any control
          // or currentModel changes.
          camDesc = camDescs.descs[ModelID];
          modelText.Text = camDesc.name;

          // The bar's top is brightNum - 1 because positions count from zero. For example,
          // brightNum 32 gives a range of 0 to 31.
          brightBar.SetRange( 0, camDesc.brightNum - 1 );

          // The iris label table is kept in a field for other code to use. Nothing here refreshes
          // a control with it.
          irisTexts = camDesc.irisTexts;
          DwideSpeed.Enabled = camDesc.digitalZoom;
          formatText.Text = camDesc.format;
          setExpCompCaps( camDesc.expComp );

          WBGroup.Visible = camDesc.WB;

          // Models numbered 68 and above show dateGroup in the factory dialog; lower numbers hide
          // it.
          if ( ModelID >= 68 ) {
            factoryDataDlg.dateGroup.Visible = true;
          } else {
            factoryDataDlg.dateGroup.Visible = false;
          }

          // The year and month group is shown for every model; only the day group depends on
          // ModelID.
          factoryDataDlg.yearMonthGroup.Visible = true;

          // currentModel is set last, so a lookup that throws leaves the old model in place and
          // the next call tries again.
          currentModel = ModelID;
        }
      }
    }

    //==============================================================================================================================================
    // void setKeyLockBtn( int s )
    //
    // [입력]
    //    - s       : 값
    // [반환]
    //    없음.
    //———————————————————————————————————————————————————————————————————————————————————————————————
    //
    public void setKeyLockBtn( int s )
    {
      if ( InvokeRequired == true ) {
        // The call is marshalled the same way as setCameraCap.
        Invoke( new updateVal( setKeyLockBtn ), new Object[] { s } );
      } else {
        // Any nonzero s counts as locked. For example, s of 1 or 2 checks the box and 0 clears it.
        if ( s == 0 ) {
          keyLocked.Checked = false;
        } else {
          keyLocked.Checked = true;
        }
      }
    }
    void keyLocked_Click( Object sender, EventArgs e )
    {
      // The camera receives the box's state after the click. Setting Checked from code in
      // setKeyLockBtn raises CheckedChanged rather than Click, so a state reported by the camera
      // is not sent back to it.
      if ( ((CheckBox)sender).Checked == true ) {
	      camera0.keyLock( true );
      } else {
	      camera0.keyLock( false );
      }
    }

    void waitBtn_Click( Object sender, EventArgs e )
    {
      // The dialog is loaded with the stored waitTime before it is shown or brought forward.
      waitDlg.setVal( waitTime );
      if ( waitDlg.Visible == true ) {
        waitDlg.BringToFront();
      } else {
        waitDlg.Show();
      }
    }

    //==============================================================================================================================================
    // void setWaitTime( int s )
    //
    // [입력]
    //    - s       : 값
    // [반환]
    //    없음.
    //———————————————————————————————————————————————————————————————————————————————————————————————
    //
    public void setWaitTime( int s )
    {
      // Only the field is stored. The dialog picks up the new value the next time waitBtn_Click
      // runs.
      waitTime = s;
    }

    void ICRThreshText_TextChanged( Object sender, EventArgs e )
    {
      int val;
      // Only whole numbers from 0 to 255 reach the camera; text such as "300" or "abc" is ignored.
      // The check runs on each edit, so typing "128" sends 1, then 12, then 128.
      if ( int.TryParse( ICRThreshText.Text, out val ) && 0 <= val && val <= 255 ) {
        camera0.setAutoICRThreshold( val );
      }
    }

  }
  //
	//==============================================================================================================================================
}
