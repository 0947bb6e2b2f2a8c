/*
 * Holds observers in a list and calls Update on each with the sender, the passed object and null.
 */
using System;
using System.Collections;

namespace ValdeLor.UMLAnalyzer {

	public class Observable {

		private ArrayList  observers;
		public bool  _disposed   = false;

		public Observable() {
			observers = new ArrayList();
		}
		
		public void AddObserver(Observer observer) {
		   observers.Add(observer);
		}
		
		public ArrayList GetObservers() {
			return observers;
		}
		
		public void AddObservers(ArrayList list) {
			foreach (Observer observer in list)
				AddObserver(observer);
		}
		
		public int CountObservers() {
		   return observers.Count;
		}
		
		public void DeleteObserver(Observer victim) {
		   observers.Remove(victim);
		}
		
		public void DeleteObservers() {
		   observers.Clear();
		}
		
		public void NotifyObservers(Object obj) {
			NotifyObservers(this, obj);
		}
		
		/// <summary>
		/// The list is copied under a lock before the loop, so an observer may add or remove
		/// observers during Update; such changes take effect from the next notification.
		/// </summary>
		public void NotifyObservers(Observable observable, Object obj) {
			ArrayList cloneObservers;
			lock(this) {
				cloneObservers = (ArrayList) observers.Clone();
			}

			foreach (Observer observer  in cloneObservers) {
				observer.Update(observable, obj, null);
			}
		}
	}
}
