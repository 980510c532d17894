/*
 * Static entry point for exceptions raised by asynchronous work; a null exception is rejected with
 * ArgumentNullException.
 */
using System;
using System.Windows;

namespace IxsaLia.DataSync.Common
{
    public static class AsyncErrorHandler
    {
        public static void HandleException(Exception exception)
        {
            if (exception is null)
            {
                throw new ArgumentNullException(nameof(exception));
            }
        }
    }
}
