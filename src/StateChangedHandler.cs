namespace App { internal delegate void StateChangedHandler(object sender, AppErrorEventArgs e); }
