/*
 * Shows the current customer and their order, and judges deliveries against the plate built in
 * baseControlMedium. When customerIN is true, checkForCustomer shows one of two customer sprites
 * and rolls a recipe number from 0 to 12, and spawnOrderan displays that recipe's icons.
 * customerIN then stays false until a delivery, a timeout or a restart sets it again. Clicking the
 * customer compares the baseControlMedium flags with the order; on an exact match it sets
 * berhasil, and baseControlMedium then clears the plate, counts the customer and requests the next
 * one. clearAll is the shared reset used at Start, on restart and when patience runs out.
 */
using UnityEngine;

public class orderanMedium : MonoBehaviour
{
    /// <summary>
    /// Order icons shown beside the customer, separate from the plate sprites that
    /// baseControlMedium toggles.
    /// </summary>
    public GameObject plateObj1; public GameObject nasiObj1; public GameObject kerupukObj1; public GameObject bawangObj1; 
    public GameObject telurObj1; public GameObject ayamObj1; public GameObject tempeObj1; public GameObject timunObj1; 
    /// <summary>
    /// customerIN requests a new customer. customerDatang counts arrivals, and its parity picks the
    /// sprite.
    /// </summary>
    public static bool customerIN = true; public static int customerDatang = 0;
    /// <summary>
    /// jumlahCustomer counts served customers; baseControlMedium raises it after each delivery.
    /// </summary>
    public static int jumlahCustomer = 0; public static bool berhasil = false;
    /// <summary>
    /// number is static so baseControlMedium can tell which recipe was delivered; it keeps its
    /// value until the next customer is rolled.
    /// </summary>
    public static int number;
    public GameObject CustomerObj1; public GameObject CustomerObj2; 

    void Start()
    {
        // clearAll leaves customerIN true, so the first Update brings in the first customer.
        clearAll(); 
    }

    // Update is called once per frame
    void Update()
    {
        // This runs before the reset checks below, so a customer cleared in this frame is replaced
        // on the next frame, when checkForCustomer sees the customerIN that clearAll set.
        checkForCustomer();
        
        // baseControlMedium raises siappp on a restart signal; clearing it here makes this reset
        // run once.
        if (baseControlMedium.siappp){
            clearAll();
            baseControlMedium.siappp = false;
        }

        // Patience ran out: the customer leaves unserved, no points are added and jumlahCustomer
        // is not raised. clearAll then refills patience and requests a new customer.
        if (customerpatientMedium.bolehclearall){
            CustomerObj1.SetActive(false);
            CustomerObj2.SetActive(false);
            customerpatientMedium.bolehclearall = false;
            clearAll();
        }
        
    }

    /// <summary>
    /// Hides both customers and all order icons, then sets customerIN and refills patience to 24 so
    /// the next customer starts with a full bar. The item flags in baseControlMedium are not
    /// touched here.
    /// </summary>
    public void clearAll(){
        CustomerObj1.SetActive(false); CustomerObj2.SetActive(false);
        plateObj1.SetActive(false); nasiObj1.SetActive(false); kerupukObj1.SetActive(false); bawangObj1.SetActive(false); 
        telurObj1.SetActive(false); ayamObj1.SetActive(false); tempeObj1.SetActive(false); timunObj1.SetActive(false);
        customerIN = true; customerpatientMedium.patient = 24f;
    }

    /// <summary>
    /// Even counts show CustomerObj1 and odd counts show CustomerObj2, so the two sprites
    /// alternate. Random.Range with int arguments excludes the maximum, so number falls in 0 to 12.
    /// </summary>
    void checkForCustomer(){
        if (customerIN){
            if (customerDatang%2 == 0){
                customerDatang++;
                CustomerObj1.SetActive(true);
                customerIN = false;
                // Each arrival rolls independently, so the same order can come up for consecutive
                // customers.
                number = Random.Range(0,13);
                // All icons are hidden before spawnOrderan so that icons from the previous order
                // do not mix with the new one.
                plateObj1.SetActive(false); nasiObj1.SetActive(false); kerupukObj1.SetActive(false);
                bawangObj1.SetActive(false); telurObj1.SetActive(false); tempeObj1.SetActive(false);
                timunObj1.SetActive(false); ayamObj1.SetActive(false);
                spawnOrderan();
            }

            else if (customerDatang%2 == 1){
                customerDatang++;
                CustomerObj2.SetActive(true);
                customerIN = false;
                number = Random.Range(0,13);
                plateObj1.SetActive(false); nasiObj1.SetActive(false); kerupukObj1.SetActive(false);
                bawangObj1.SetActive(false); telurObj1.SetActive(false); tempeObj1.SetActive(false);
                timunObj1.SetActive(false); ayamObj1.SetActive(false);
                spawnOrderan();
            }
        }
    }

    /// <summary>
    /// Every recipe shows plate, nasi and bawang plus two or three of ayam, telur, tempe, timun and
    /// kerupuk. The same mapping is repeated in the delivery checks in OnMouseDown and in the reset
    /// blocks of baseControlMedium.Update, so a recipe change must touch all three.
    /// </summary>
    void spawnOrderan(){
        if (number == 0){
            plateObj1.SetActive(true); nasiObj1.SetActive(true); ayamObj1.SetActive(true);
            bawangObj1.SetActive(true); telurObj1.SetActive(true); 
        }
        if (number == 1){
            plateObj1.SetActive(true); nasiObj1.SetActive(true); bawangObj1.SetActive(true);
            timunObj1.SetActive(true); tempeObj1.SetActive(true);
        }
        if (number == 2){
            plateObj1.SetActive(true); nasiObj1.SetActive(true); bawangObj1.SetActive(true);
            tempeObj1.SetActive(true); ayamObj1.SetActive(true);
        }
        if (number == 3){
            plateObj1.SetActive(true); nasiObj1.SetActive(true); bawangObj1.SetActive(true);
            telurObj1.SetActive(true); tempeObj1.SetActive(true);
        }
        if (number == 4){
            plateObj1.SetActive(true); nasiObj1.SetActive(true); bawangObj1.SetActive(true);
            kerupukObj1.SetActive(true); ayamObj1.SetActive(true);
        }
        if (number == 5){
            plateObj1.SetActive(true); nasiObj1.SetActive(true); bawangObj1.SetActive(true);
            ayamObj1.SetActive(true); telurObj1.SetActive(true); tempeObj1.SetActive(true);
        }
        if (number == 6){
            plateObj1.SetActive(true); nasiObj1.SetActive(true); bawangObj1.SetActive(true);
            ayamObj1.SetActive(true); kerupukObj1.SetActive(true); tempeObj1.SetActive(true);
        }
        if (number == 7){
            plateObj1.SetActive(true); nasiObj1.SetActive(true); bawangObj1.SetActive(true);
            kerupukObj1.SetActive(true); tempeObj1.SetActive(true);
        }
        if (number == 8){
            plateObj1.SetActive(true); nasiObj1.SetActive(true); bawangObj1.SetActive(true);
            telurObj1.SetActive(true); ayamObj1.SetActive(true); timunObj1.SetActive(true);
        }
        if (number == 9){
            plateObj1.SetActive(true); nasiObj1.SetActive(true); bawangObj1.SetActive(true);
            timunObj1.SetActive(true); telurObj1.SetActive(true); tempeObj1.SetActive(true);
        }
        if (number == 10){
            plateObj1.SetActive(true); nasiObj1.SetActive(true); bawangObj1.SetActive(true);
            timunObj1.SetActive(true); telurObj1.SetActive(true); kerupukObj1.SetActive(true);
        }
        if (number == 11){
            plateObj1.SetActive(true); nasiObj1.SetActive(true); bawangObj1.SetActive(true);
             telurObj1.SetActive(true); kerupukObj1.SetActive(true); 
        }
        if (number == 12){
            plateObj1.SetActive(true); nasiObj1.SetActive(true); bawangObj1.SetActive(true);
             kerupukObj1.SetActive(true); tempeObj1.SetActive(true); telurObj1.SetActive(true);
        }
    }

    /// <summary>
    /// Only objects named cust2 or belum sad respond to a click. A delivery succeeds only on an
    /// exact match: each flag the recipe uses must be false (placed) and every other flag true
    /// (absent). A missing or extra item makes every condition fail, and the click does nothing.
    /// </summary>
    void OnMouseDown() {
        
        if (this.gameObject.name == "cust2" || (this.gameObject.name == "belum sad")){

            // Example for order 0: plate, nasi, ayam, bawang and telur are placed, while kerupuk,
            // tempe and timun are untouched. If kerupuk had also been placed, its flag would be
            // false and this check would fail. On success, patience refills to 24 first, so the
            // next customer does not inherit a partly drained bar.
            if (number == 0 && !timerMedium.isPause && !baseControlMedium.piring && !baseControlMedium.nasi && !baseControlMedium.ayam &&
            baseControlMedium.kerupuk && !baseControlMedium.bawang && baseControlMedium.tempe && baseControlMedium.timun && !baseControlMedium.telur) {customerpatientMedium.patient = 24f;
                Debug.Log("berhasil."); 
                // Both customer sprites are hidden because either one may be the one showing.
                CustomerObj1.SetActive(false); CustomerObj2.SetActive(false);
                // baseControlMedium.Update consumes berhasil: it clears the plate, counts the
                // customer, sets customerIN and awards the points.
                berhasil = true; 
                plateObj1.SetActive(false); nasiObj1.SetActive(false); ayamObj1.SetActive(false);
                bawangObj1.SetActive(false); telurObj1.SetActive(false);               
                }

            if (number == 1 && !timerMedium.isPause && !baseControlMedium.piring && !baseControlMedium.nasi && baseControlMedium.ayam &&
            baseControlMedium.kerupuk && !baseControlMedium.bawang && !baseControlMedium.tempe && !baseControlMedium.timun && baseControlMedium.telur) {customerpatientMedium.patient = 24f;
                Debug.Log("berhasil."); 
                CustomerObj1.SetActive(false); CustomerObj2.SetActive(false);
                berhasil = true; 
                plateObj1.SetActive(false); nasiObj1.SetActive(false); bawangObj1.SetActive(false);
                timunObj1.SetActive(false); tempeObj1.SetActive(false);               
                }

            if (number == 2 && !timerMedium.isPause && !baseControlMedium.piring && !baseControlMedium.nasi && !baseControlMedium.ayam &&
            baseControlMedium.kerupuk && !baseControlMedium.bawang && !baseControlMedium.tempe && baseControlMedium.timun && baseControlMedium.telur) {customerpatientMedium.patient = 24f;
                Debug.Log("berhasil."); 
                CustomerObj1.SetActive(false); CustomerObj2.SetActive(false);
                berhasil = true; 
                plateObj1.SetActive(false); nasiObj1.SetActive(false); bawangObj1.SetActive(false);
                tempeObj1.SetActive(false); ayamObj1.SetActive(false);              
                }

            if (number == 3 && !timerMedium.isPause && !baseControlMedium.piring && !baseControlMedium.nasi && baseControlMedium.ayam &&
            baseControlMedium.kerupuk && !baseControlMedium.bawang && !baseControlMedium.tempe && baseControlMedium.timun && !baseControlMedium.telur) {customerpatientMedium.patient = 24f;
                Debug.Log("berhasil."); 
                CustomerObj1.SetActive(false); CustomerObj2.SetActive(false);
                berhasil = true; 
                plateObj1.SetActive(false); nasiObj1.SetActive(false); bawangObj1.SetActive(false);
                telurObj1.SetActive(false); tempeObj1.SetActive(false);              
                }

            if (number == 4 && !timerMedium.isPause && !baseControlMedium.piring && !baseControlMedium.nasi && !baseControlMedium.ayam &&
            !baseControlMedium.kerupuk && !baseControlMedium.bawang && baseControlMedium.tempe && baseControlMedium.timun && baseControlMedium.telur) {customerpatientMedium.patient = 24f;
                Debug.Log("berhasil."); 
                CustomerObj1.SetActive(false); CustomerObj2.SetActive(false);
                berhasil = true; 
                plateObj1.SetActive(false); nasiObj1.SetActive(false); bawangObj1.SetActive(false);
                kerupukObj1.SetActive(false); ayamObj1.SetActive(false);              
                }
            
            if (number == 5 && !timerMedium.isPause && !baseControlMedium.piring && !baseControlMedium.nasi && !baseControlMedium.ayam &&
            baseControlMedium.kerupuk && !baseControlMedium.bawang && !baseControlMedium.tempe && baseControlMedium.timun && !baseControlMedium.telur) {customerpatientMedium.patient = 24f;
                Debug.Log("berhasil."); 
                CustomerObj1.SetActive(false); CustomerObj2.SetActive(false);
                berhasil = true; 
                plateObj1.SetActive(false); nasiObj1.SetActive(false); bawangObj1.SetActive(false);
                ayamObj1.SetActive(false); telurObj1.SetActive(false); tempeObj1.SetActive(false);              
                }

            if (number == 6 && !timerMedium.isPause && !baseControlMedium.piring && !baseControlMedium.nasi && !baseControlMedium.ayam &&
            !baseControlMedium.kerupuk && !baseControlMedium.bawang && !baseControlMedium.tempe && baseControlMedium.timun && baseControlMedium.telur) {customerpatientMedium.patient = 24f;
                Debug.Log("berhasil.");
                CustomerObj1.SetActive(false); CustomerObj2.SetActive(false);
                berhasil = true;  
                plateObj1.SetActive(false); nasiObj1.SetActive(false); bawangObj1.SetActive(false);
                ayamObj1.SetActive(false); kerupukObj1.SetActive(false); tempeObj1.SetActive(false);              
                }

            if (number == 7 && !timerMedium.isPause && !baseControlMedium.piring && !baseControlMedium.nasi && baseControlMedium.ayam &&
            !baseControlMedium.kerupuk && !baseControlMedium.bawang && !baseControlMedium.tempe && baseControlMedium.timun && baseControlMedium.telur) {customerpatientMedium.patient = 24f;
                Debug.Log("berhasil."); 
                CustomerObj1.SetActive(false); CustomerObj2.SetActive(false);
                berhasil = true; 
                plateObj1.SetActive(false); nasiObj1.SetActive(false); bawangObj1.SetActive(false); 
                kerupukObj1.SetActive(false); tempeObj1.SetActive(false);              
                }

            if (number == 8 && !timerMedium.isPause && !baseControlMedium.piring && !baseControlMedium.nasi && !baseControlMedium.ayam &&
            baseControlMedium.kerupuk && !baseControlMedium.bawang && baseControlMedium.tempe && !baseControlMedium.timun && !baseControlMedium.telur) {customerpatientMedium.patient = 24f;
                Debug.Log("berhasil.");
                CustomerObj1.SetActive(false); CustomerObj2.SetActive(false);
                berhasil = true;  
                plateObj1.SetActive(false); nasiObj1.SetActive(false); bawangObj1.SetActive(false);
                ayamObj1.SetActive(false); timunObj1.SetActive(false); telurObj1.SetActive(false);              
                }

            if (number == 9 && !timerMedium.isPause && !baseControlMedium.piring && !baseControlMedium.nasi && baseControlMedium.ayam &&
            baseControlMedium.kerupuk && !baseControlMedium.bawang && !baseControlMedium.tempe && !baseControlMedium.timun && !baseControlMedium.telur) {customerpatientMedium.patient = 24f;
                Debug.Log("berhasil."); 
                CustomerObj1.SetActive(false); CustomerObj2.SetActive(false);
                berhasil = true; 
                plateObj1.SetActive(false); nasiObj1.SetActive(false); bawangObj1.SetActive(false); 
                timunObj1.SetActive(false); tempeObj1.SetActive(false); telurObj1.SetActive(false);              
                }

            if (number == 10 && !timerMedium.isPause && !baseControlMedium.piring && !baseControlMedium.nasi && baseControlMedium.ayam &&
            !baseControlMedium.kerupuk && !baseControlMedium.bawang && baseControlMedium.tempe && !baseControlMedium.timun && !baseControlMedium.telur) {customerpatientMedium.patient = 24f;
                Debug.Log("berhasil."); 
                CustomerObj1.SetActive(false); CustomerObj2.SetActive(false);
                berhasil = true; 
                plateObj1.SetActive(false); nasiObj1.SetActive(false); bawangObj1.SetActive(false); 
                timunObj1.SetActive(false); kerupukObj1.SetActive(false); telurObj1.SetActive(false);              
                }

            if (number == 11 && !timerMedium.isPause && !baseControlMedium.piring && !baseControlMedium.nasi && baseControlMedium.ayam &&
            !baseControlMedium.kerupuk && !baseControlMedium.bawang && baseControlMedium.tempe && baseControlMedium.timun && !baseControlMedium.telur) {customerpatientMedium.patient = 24f;
                Debug.Log("berhasil."); 
                CustomerObj1.SetActive(false); CustomerObj2.SetActive(false);
                berhasil = true; 
                plateObj1.SetActive(false); nasiObj1.SetActive(false); bawangObj1.SetActive(false); 
                telurObj1.SetActive(false); kerupukObj1.SetActive(false);              
                }
            
            // Random.Range(0,13) never yields a number above 12, so this is the last branch that
            // can match.
            if (number == 12 && !timerMedium.isPause && !baseControlMedium.piring && !baseControlMedium.nasi && baseControlMedium.ayam &&
            !baseControlMedium.kerupuk && !baseControlMedium.bawang && !baseControlMedium.tempe && baseControlMedium.timun && !baseControlMedium.telur) {customerpatientMedium.patient = 24f;
                Debug.Log("berhasil."); 
                CustomerObj1.SetActive(false); CustomerObj2.SetActive(false);
                berhasil = true; 
                plateObj1.SetActive(false); nasiObj1.SetActive(false); bawangObj1.SetActive(false); 
                kerupukObj1.SetActive(false); telurObj1.SetActive(false); tempeObj1.SetActive(false);              
                }
        }

    }
}
