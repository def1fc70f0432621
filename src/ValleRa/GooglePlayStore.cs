/*
 * Tracks one in-app purchase at a time against Google Play through the Prime31 GoogleIAB class,
 * keeping all state in static fields. Initialize starts billing; OnBillingSupported then marks the
 * store connected and requests the inventory, and OnInventoryQuerySucceeded marks the inventory
 * ready. A purchase moves purchaseState from Idle to Pending in Purchase, and UpdatePurchase can
 * time it out while it waits. OnPurchaseResult or OnOwnedProductFound settles it, and
 * TryFinishPurchase reports the outcome and returns the state to Idle. Game item ids map to store
 * product ids through the cw92215m.z4qa8wu1 table, and most public methods bracket their work
 * between syncLock.u97cnn98 and syncLock.thp5l6j3.
 */
using System;
using System.Collections.Generic;
using Prime31;

namespace ValleRa {
   	public class GooglePlayStore {
   		/// <summary>
   		/// Succeeded is only passed into OnPurchaseResult, which records it as Completed;
   		/// Completed, Cancelled, Failed and TimedOut are end states that TryFinishPurchase turns
   		/// back into Idle.
   		/// </summary>
   		public enum PurchaseState {
			Idle,
			Pending,
			Cancelled,
			TimedOut,
			Failed,
			Completed,
			Succeeded
   		}

   		private const String TransactionCancelledMessage = "Transaction Cancelled.";
   		
   		private const String TransactionFailedMessage = "Transaction Failed.";
   		
   		/// <summary>
   		/// Seconds of summed frame time that UpdatePurchase allows a Pending purchase before
   		/// marking it TimedOut.
   		/// </summary>
   		private const float PurchaseTimeoutSeconds = 180.0f;

   		public const String StoreName = "Google Play";
   		
   		public const String ConnectingMessage = "Connecting to Google Play online store...";
   		
   		public const String ConnectionFailedMessage = "Unable to connect to Google Play!";
   		
   		public const bool SupportsPurchasing = true;
   		
   		public const bool SupportsConsuming = true;
   		
   		public const bool SupportsRestoring = true;
   		
   		public const bool SupportsAcknowledging = true;
   		
   		/// <summary>
   		/// Upper bound on how many product ids QueryInventory sends in one query; further table
   		/// entries are left out.
   		/// </summary>
   		private const int MaxInventoryQueryProducts = 17;
   		
   		private static readonly k6dgk1pl syncLock;
   		
   		/// <summary>
   		/// Set by Disable; while true, OnBillingSupported leaves the store disconnected.
   		/// </summary>
   		private static bool isDisabled = false;
   		
   		private static PurchaseState purchaseState = PurchaseState.Idle;

   		private static bool isInventoryReady = false;

   		private static bool isConnected = false;

   		/// <summary>
   		/// Only read together with isConnected: HasConnectionFailed reports it only while
   		/// disconnected.
   		/// </summary>
   		private static bool connectionFailed = false;

   		private static String statusMessage = null;

   		/// <summary>
   		/// Game-side id of the purchase in progress, cleared by TryFinishPurchase.
   		/// </summary>
   		private static String pendingItemId = null;

   		/// <summary>
   		/// Store id for pendingItemId, compared with callback ids by IsPendingProduct; it stays set
   		/// after a purchase, but matching also requires the Pending state, so an old value never
   		/// matches.
   		/// </summary>
   		private static String pendingProductId = null;

   		/// <summary>
   		/// Frame time summed by UpdatePurchase since the purchase request was sent.
   		/// </summary>
   		private static float purchaseElapsedTime = 0.0f;
   		
   		/// <summary>
   		/// Item ids collected by AddOwnedProducts, created on first use and set back to null by
   		/// AcknowledgeOwnedItems; duplicates are kept.
   		/// </summary>
   		private static List<String> ownedItemIds = null;
   		
		/// <summary>
		/// Unlike Shutdown, this does not unbind the service; it drops the flags so a later
		/// OnBillingSupported is ignored and CanPurchase returns false.
		/// </summary>
		public static void Disable() {
			syncLock.u97cnn98();

			isConnected = false;
			isDisabled = true;
			isInventoryReady = false;

			syncLock.thp5l6j3();
		}

		/// <summary>
		/// Unbinds only when connected; a failure from the plugin is swallowed so isConnected is
		/// still cleared and the bracket is closed.
		/// </summary>
		public static void Shutdown() {
			syncLock.u97cnn98();

			try {
				if (isConnected) {
					UnbindService();
				} 
			} catch {}

			isConnected = false;
			
			syncLock.thp5l6j3();
		}

		public static bool IsConnected() {
			syncLock.u97cnn98();

			bool result = isConnected;

			syncLock.thp5l6j3();

			return result;
		}

		public static PurchaseState GetPurchaseState() {
			syncLock.u97cnn98();

			PurchaseState result = purchaseState;

			syncLock.thp5l6j3();

			return result;
		}

		/// <summary>
		/// Resets the purchase and connection flags; being connected is only reported later by
		/// OnBillingSupported. With no network reachability billing is not started and
		/// connectionFailed is left as it was.
		/// </summary>
		public static void Initialize() {
			syncLock.u97cnn98();

			try {
				purchaseState = PurchaseState.Idle;
				isConnected = false;
				isInventoryReady = false;

				if (UnityEngine.Application.internetReachability != UnityEngine.NetworkReachability.NotReachable && !InitializeBilling()) { 
					connectionFailed = true;
				} 
			} catch {
				purchaseState = PurchaseState.Idle;
				isConnected = false;
				connectionFailed = true;
			}

			syncLock.thp5l6j3();
		}

		/// <summary>
		/// The inventory only counts as ready once OnInventoryQuerySucceeded runs after this query.
		/// </summary>
		public static void OnBillingSupported() {
			syncLock.u97cnn98();

			try {
				if (!isDisabled) {
					isConnected = true;
					connectionFailed = false;

					QueryInventory();
				} 
			} catch {}

			syncLock.thp5l6j3();
		}

		/// <summary>
		/// Leaves isConnected false with connectionFailed set, so HasConnectionFailed returns true.
		/// </summary>
		public static void OnBillingNotSupported() {
			syncLock.u97cnn98();

			isConnected = false;
			connectionFailed = true;

			UnbindService();
	
			syncLock.thp5l6j3();
		}

		public static bool HasConnectionFailed() {

			bool failed = false;

			syncLock.u97cnn98();

			failed = !isConnected && connectionFailed;

			syncLock.thp5l6j3();

			return failed;
		}
 	
		public static void OnInventoryQuerySucceeded() {
			syncLock.u97cnn98();

			try {
				SetInventoryReady();
			} catch {}

			syncLock.thp5l6j3();
		}

		/// <summary>
		/// Does nothing, so isInventoryReady stays false and OnOwnedProductFound and
		/// AcknowledgeOwnedItems keep skipping their work.
		/// </summary>
		public static void OnInventoryQueryFailed() {}

		public static bool IsInventoryReady() {
			bool result = false;

			syncLock.u97cnn98();

			result = isInventoryReady;

			syncLock.thp5l6j3();

			return result;
		}

		/// <summary>
		/// Adds UnityEngine.Time.deltaTime on each call, so it must be called once per frame.
		/// Returns true while a connected Pending purchase is still waiting with the network
		/// reachable, including the frame that passes the limit; at a steady 0.02 s per frame the
		/// limit is passed after about 9000 frames.
		/// </summary>
		public static bool UpdatePurchase() {
			bool result = false;

			syncLock.u97cnn98();

			try {
				if (isConnected && 
				    purchaseState == PurchaseState.Pending && 
				    !String.IsNullOrEmpty(pendingItemId)) {

					bool timeout = false;

					if (UnityEngine.Application.internetReachability == UnityEngine.NetworkReachability.NotReachable) { 
						timeout = true;
					} else {
						result = true;
						
						purchaseElapsedTime += UnityEngine.Time.deltaTime;

						if (purchaseElapsedTime > PurchaseTimeoutSeconds) { 
							timeout = true;
						} 
					} 

					// The purchase stays TimedOut with isConnected false; TryFinishPurchase has a
					// separate branch for that disconnected case.
					if (timeout) {
						isConnected = false;
						purchaseState = PurchaseState.TimedOut;
						statusMessage = TransactionFailedMessage;

						UnbindService();
					} 
				} 
			} catch {}

			syncLock.thp5l6j3();

			return result;
		}

		/// <summary>
		/// Reads the fields directly, so callers must already be inside the bracket.
		/// </summary>
		private static bool IsReadyToPurchase() {
			return (isConnected && purchaseState == PurchaseState.Idle);
		}

		public static bool CanPurchase() {
			bool result = false;

			syncLock.u97cnn98();

			result = IsReadyToPurchase();

			syncLock.thp5l6j3();

			return result;
		}

		/// <summary>
		/// Ignored unless connected and Idle. An item with no product id in the table goes straight
		/// to Failed, which must be cleared by TryFinishPurchase before another purchase can start.
		/// </summary>
		public static void Purchase(String itemId) {
			syncLock.u97cnn98();

			try {
				if (IsReadyToPurchase()) { 
					pendingItemId = itemId;
					purchaseState = PurchaseState.Pending;
					
					pendingProductId = GetProductId(itemId);
					
					if (!String.IsNullOrEmpty(pendingProductId)) {
						PurchasePendingProduct();

						// The timer restarts only after the request is sent, so UpdatePurchase
						// counts from here.
						purchaseElapsedTime = 0.0f;
					} else {
						purchaseState = PurchaseState.Failed; 
						statusMessage = TransactionFailedMessage;
					} 
				} 
			} catch {}

			syncLock.thp5l6j3();
		}

		/// <summary>
		/// Treats an owned product that matches the pending one, by exact id with no empty match,
		/// as a completed purchase. The early return closes the bracket itself, so each path calls
		/// syncLock.thp5l6j3 once.
		/// </summary>
		public static void OnOwnedProductFound(String productId) {
			syncLock.u97cnn98();	

			try {
				if (isConnected && isInventoryReady && IsPendingProduct(productId, false)) { 
					purchaseState = PurchaseState.Completed;
					statusMessage = null;

					syncLock.thp5l6j3();

					return;
				} 
			} catch {}

			syncLock.thp5l6j3();
		}

		/// <summary>
		/// A null or empty productId is accepted as the pending product. Succeeded becomes
		/// Completed with no message; Cancelled gets the cancelled text and any other state the
		/// failed text.
		/// </summary>
		public static void OnPurchaseResult(String productId, PurchaseState resultState) {
			syncLock.u97cnn98();

			try {
				if (isConnected && IsPendingProduct(productId, true)) { 
					if (resultState == PurchaseState.Succeeded) {										
						purchaseState = PurchaseState.Completed;
						statusMessage = null;

						// Closes the bracket here because the return skips the final call below.
						syncLock.thp5l6j3();

						return;
					} else {
						purchaseState = resultState;

						if (purchaseState == PurchaseState.Cancelled) {
							statusMessage = TransactionCancelledMessage;
						} else {
							statusMessage = TransactionFailedMessage;
						} 
					} 
				} 
			} catch {}

			syncLock.thp5l6j3();
		}

		/// <summary>
		/// Returns true when a purchase has reached an end state, resetting it to Idle. message is
		/// statusMessage whatever the result, and statusMessage is not cleared here, so it keeps
		/// its text until Purchase or a result callback writes it again.
		/// </summary>
		public static bool TryFinishPurchase(out String message) {
			bool result = false;

			syncLock.u97cnn98();

			try {
				if (isConnected) { 
					if (purchaseState == PurchaseState.Completed) { 
						// The completed item goes to ohtw5a85.pj1h755d with true; if that returns
						// false the purchase still finishes, but the message becomes the failure
						// text.
						if (!ohtw5a85.pj1h755d(pendingItemId, true)){
							statusMessage = TransactionFailedMessage;
						}

						purchaseState = PurchaseState.Idle;
						pendingItemId = null;
						
						result = true;		 
					} else if (purchaseState == PurchaseState.Cancelled || purchaseState == PurchaseState.Failed || purchaseState == PurchaseState.TimedOut) {
						purchaseState = PurchaseState.Idle;
						pendingItemId = null;
						
						result = true;		
					} 
				} else if (purchaseState == PurchaseState.TimedOut) {
					purchaseState = PurchaseState.Idle;
					pendingItemId = null;
					
					result = true;		
				} 
			} catch {}

			message = statusMessage;

			syncLock.thp5l6j3();

			return result;
		}

		/// <summary>
		/// Matches only while Pending. allowEmpty lets a null or empty id count as a match;
		/// otherwise a null pendingProductId never matches.
		/// </summary>
		private static bool IsPendingProduct(String productId, bool allowEmpty) {
			if (purchaseState == PurchaseState.Pending) {
				if (allowEmpty && String.IsNullOrEmpty(productId)) { 
					return true;
				} else if (pendingProductId != null) {
					return StringUtil.Equal(pendingProductId,  productId, false);
				} 
			} 

			return false;
		}
 		
		/// <summary>
		/// A missing key, an empty value or an exception during the lookup all give null.
		/// </summary>
		private static String GetProductId(String itemId) {
			try {
				
				String purchase = null;
				cw92215m.z4qa8wu1.TryGetValue(itemId, out purchase);			

				if (!String.IsNullOrEmpty(purchase)) { 
					return purchase;
				} 
			} catch {}
			
			return null;
		}

		/// <summary>
		/// Reverse lookup: returns the key of the first entry, in enumeration order, whose value
		/// equals productId by exact case-sensitive comparison, or null when none does or the id is
		/// empty.
		/// </summary>
		private static String GetItemId(String productId) {
			try {
				if (cw92215m.z4qa8wu1 != null) {
					String newProductIDToCheck = productId;

					if (!String.IsNullOrEmpty(newProductIDToCheck)) {
						foreach (KeyValuePair<String, String> entry in cw92215m.z4qa8wu1) { 
							if (newProductIDToCheck.Equals(entry.Value)) {
								return entry.Key;
							} 
						} 
					} 
				} 
			} catch {}

			return null;
		}

		public static bool IsKnownProduct(String productId) {
			return !String.IsNullOrEmpty(GetItemId(productId));
		}		
		
		/// <summary>
		/// Returns false when no GameObject named IABAndroidEventListener exists; otherwise that
		/// object is kept across scene loads before billing starts, so a scene change does not
		/// destroy it.
		/// </summary>
		private static bool InitializeBilling() {
			UnityEngine.GameObject googlePlayGUIListenerGameObject = UnityEngine.GameObject.Find("IABAndroidEventListener");
				
			if (googlePlayGUIListenerGameObject != null) { 
				try {
					UnityEngine.Object.DontDestroyOnLoad(googlePlayGUIListenerGameObject);
					
					GoogleIAB.init("YOUR_GOOGLE_PLAY_PUBLIC_KEY"); 
					
					return true;
				} catch {} 
			} 

			return false;
		}
		
		/// <summary>
		/// Sends the table values in enumeration order, at most MaxInventoryQueryProducts of them:
		/// with 20 entries only the first 17 are sent, and an empty table sends nothing. Breaking
		/// right after the last slot is filled keeps the index inside the array.
		/// </summary>
		private static void QueryInventory() {
			try {										
				int numberOfProductIDs = cw92215m.z4qa8wu1.Count;					
				
				if (numberOfProductIDs > 0) {
					int returnProductIDs = System.Math.Min(MaxInventoryQueryProducts, numberOfProductIDs);

					String[] productIDsToReturn = new String[returnProductIDs];
					
					int productIDIndex = 0;
						
					foreach (KeyValuePair<String, String> entry in cw92215m.z4qa8wu1) { 
						productIDsToReturn[productIDIndex] = entry.Value;
					
						if (++productIDIndex >= returnProductIDs) { 
							break;
						} 
					} 
					
					GoogleIAB.queryInventory(productIDsToReturn);
				} 
			} catch {}		
		}

		private static void SetInventoryReady() {
			try {
				isInventoryReady = true;
			} catch {}		
		}

		private static void UnbindService() {
			try {
				GoogleIAB.unbindService();			
			} catch {}		
		}

		private static void PurchasePendingProduct() {
			try {
				GoogleIAB.purchaseProduct(pendingProductId);						
			} catch {}			
		}

		/// <summary>
		/// Forwards straight to GoogleIAB with no bracket and no state check; exceptions are
		/// swallowed.
		/// </summary>
		public static void ConsumeProduct(String productId) {
			try {
				GoogleIAB.consumeProduct(productId);						
			} catch {}		
		}

		/// <summary>
		/// Same as ConsumeProduct for several ids in one call.
		/// </summary>
		public static void ConsumeProducts(String[] productIds) {
			try {
				GoogleIAB.consumeProducts(productIds);						
			} catch {}		
		}
		
		/// <summary>
		/// Converts each product id with ToItemId and stores it; an exception, such as from a null
		/// entry, stops the loop and keeps the ids stored before it.
		/// </summary>
		public static void AddOwnedProducts(String[] productIds) {
			syncLock.u97cnn98();	

			try {
				foreach (String productID in productIds) {
					AddOwnedItem(ToItemId(productID));
				} 
			} catch {}
			
			syncLock.thp5l6j3();
		}
		
		/// <summary>
		/// Replaces underscores with hyphens only within the first four characters when the id is
		/// longer than four, and everywhere otherwise: ab_c_def becomes ab-c_def, a_b becomes a-b,
		/// and an id without an underscore comes back unchanged.
		/// </summary>
		private static String ToItemId(String productId) {
			if (productId.IndexOf('_') == -1) {
				return productId;
			} else {																										
				int idLength = productId.Length;

				if (idLength > 4) {
					String prefix = productId.Substring(0, 4); 
					String suffix = productId.Substring(4, idLength - 4);
					
					return (prefix.Replace('_', '-') + suffix); 
				} else {
					return productId.Replace('_', '-');
				} 
			} 
		}

		private static void AddOwnedItem(String itemId) {
			if (ownedItemIds == null) { 
				ownedItemIds = new List<String>();
			} 

			ownedItemIds.Add(itemId);
	  	}

		/// <summary>
		/// Does nothing until the inventory is ready, so ids gathered earlier wait for a later
		/// call. Each stored id goes to ohtw5a85.pj1h755d with false, the larger of
		/// r2n56uca.oyzstvlq() and the list size goes to fyb60f0o.sj09mq7f, and r2n56uca.v20x1xx9
		/// runs only when r2n56uca.t2q84f86 is true, which is also the return value. The list is
		/// discarded afterwards, and on an exception as well.
		/// </summary>
		public static bool AcknowledgeOwnedItems() {
			bool bonusProductAcknowledgementUsed = false;

			syncLock.u97cnn98();

			try {
				if (isInventoryReady) {
					if (ownedItemIds != null && ownedItemIds.Count > 0) {
						foreach (String productIDToAcknowledge in ownedItemIds) { 
							ohtw5a85.pj1h755d(productIDToAcknowledge, false);						
						}
						
						int productIDAcknowledgements = System.Math.Max(r2n56uca.oyzstvlq(), ownedItemIds.Count);							
						
						bonusProductAcknowledgementUsed = r2n56uca.t2q84f86; 

						if (bonusProductAcknowledgementUsed) {
							r2n56uca.v20x1xx9();
						}

						fyb60f0o.sj09mq7f(productIDAcknowledgements);
						
						ownedItemIds.Clear();
	 				} 
					
					ownedItemIds = null;
				} 
			} catch {
				if (ownedItemIds != null) {
					ownedItemIds.Clear();
				} 

				ownedItemIds = null;
			}
			
			syncLock.thp5l6j3();

			return bonusProductAcknowledgementUsed;
		}  
   	}
}
