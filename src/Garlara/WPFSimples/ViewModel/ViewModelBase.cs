/*
 * Base class that lets bound views refresh: NotifyPropertyChanged raises PropertyChanged with the
 * given property name, and does nothing while no handler is subscribed.
 */
using System;
using System.ComponentModel;

namespace Garlara.WPFSimples.ViewModel
{
  /// <summary>
  /// 实现INotifyPropertyChanged接口的ViewModel对象基类
  /// </summary>
  public class ViewModelBase : INotifyPropertyChanged
  {
    //声明PropertyChanged事件，用于通知界面进行更新处理

    #region INotifyPropertyChanged Members

    public event PropertyChangedEventHandler PropertyChanged;
    #endregion

    //触发PropertyChanged事件通知界面更新
    public void NotifyPropertyChanged(String propertyName)
    {
      if (this.PropertyChanged != null)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }
  }
}
