/*
 * Brings customers in one at a time, picks a random recipe number from 0 to 12, and shows that
 * recipe's items as order icons. A click on the customer is then checked against the ingredient
 * flags in baseControlHard. customerIN is the hand-off: true lets checkForCustomer spawn a
 * customer on the next Update, and clearAll and baseControlHard set it after an order ends. A
 * matching plate sets berhasil, which baseControlHard turns into a cleared plate, a customer count
 * and a score signal. Running out of patience or a restart clears the order through clearAll
 * without scoring.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class orderanHard : MonoBehaviour {
    /// <summary>
    /// customerIN starts true, so the first Update spawns a customer. customerDatang counts
    /// arrivals, and its parity picks which customer object appears. jumlahCustomer counts served
    /// orders and is only incremented by baseControlHard.
    /// </summary>
    public static bool customerIN = true;
    public static int customerDatang = 0;
    public static int jumlahCustomer = 0;
    /// <summary>
    /// berhasil is raised by a matching serve in OnMouseDown and cleared by baseControlHard's
    /// Update once it handles the serve. number is the current recipe, from 0 to 12, and stays
    /// fixed until the next customer spawns.
    /// </summary>
    public static bool berhasil = false;
    public static int number;
    

    /// <summary>
    /// These are the order icons, one per ingredient, which spawnOrderan switches on to show the
    /// current recipe.
    /// </summary>
    public GameObject plateObj1;
    public GameObject nasiObj1;
    public GameObject kerupukObj1;
    public GameObject bawangObj1;
    public GameObject telurObj1;
    public GameObject ayamObj1;
    public GameObject tempeObj1;
    public GameObject timunObj1;

    /// <summary>
    /// These are the two alternating customer objects. checkForCustomer shows CustomerObj1 when the
    /// arrival count is even and CustomerObj2 when it is odd.
    /// </summary>
    public GameObject CustomerObj1;
    public GameObject CustomerObj2;

    // Start is called before the first frame update
    void Start() {
        // Starting with clearAll hides every icon and customer, sets customerIN true and fills
        // patience, so the first Update spawns a fresh order.
        clearAll();
    }

    // Update is called once per frame
    void Update() {
        // Spawning runs before the clear checks. A clear made in this frame therefore brings its
        // new customer on the next Update, when checkForCustomer sees customerIN true again.
        checkForCustomer();

        // siappp comes from baseControlHard after a timerHard restart. It is consumed here so the
        // clear runs once.
        if (baseControlHard.siappp == true) {
            clearAll();
            baseControlHard.siappp = false;
        }

        // Patience has run out. The order is dropped with no score, and the plate built in
        // baseControlHard stays as it is. The refill to 24 inside clearAll is what stops
        // customerPatientHard from raising bolehclearall again on the following frames.
        if (customerPatientHard.bolehclearall == true) {
            customerPatientHard.bolehclearall = false;
            CustomerObj1.SetActive(false);
            CustomerObj2.SetActive(false);
            clearAll();
            
        }

    }

    /// <summary>
    /// Hides both customers and all order icons, sets customerIN true so checkForCustomer spawns a
    /// new customer, and refills patience to 24. It does not change number or the baseControlHard
    /// flags.
    /// </summary>
    public void clearAll() {
        CustomerObj1.SetActive(false);
        CustomerObj2.SetActive(false);
        plateObj1.SetActive(false);
        nasiObj1.SetActive(false);
        kerupukObj1.SetActive(false);
        bawangObj1.SetActive(false);
        telurObj1.SetActive(false);
        ayamObj1.SetActive(false);
        tempeObj1.SetActive(false);
        timunObj1.SetActive(false);
        customerIN = true;
        customerPatientHard.patient = 24.0f;
    }
    

    /// <summary>
    /// Runs only while customerIN is true and sets it false straight away, so each hand-off spawns
    /// exactly one customer. Example: with customerDatang at 0, CustomerObj1 is shown and the count
    /// becomes 1, so the next arrival shows CustomerObj2.
    /// </summary>
    private void checkForCustomer() {
        if ( customerIN == true ) {
            if (customerDatang % 2 == 0) {
                customerDatang++;
                CustomerObj1.SetActive(true); 
                customerIN = false;
                // With integer arguments, Random.Range excludes the maximum, so this returns 0 to
                // 12.
                number = Random.Range(0,13);
                // Every icon is hidden before spawnOrderan runs, so no icon from the previous
                // order stays visible next to the new recipe.
                plateObj1.SetActive(false);
                nasiObj1.SetActive(false);
                kerupukObj1.SetActive(false);
                bawangObj1.SetActive(false);
                telurObj1.SetActive(false);
                tempeObj1.SetActive(false);
                timunObj1.SetActive(false);
                ayamObj1.SetActive(false);
                spawnOrderan();
            } 

            else if (customerDatang % 2 == 1) {
                customerDatang++;
                CustomerObj2.SetActive(true);
                customerIN = false;
                number = Random.Range(0,13);
                plateObj1.SetActive(false);
                nasiObj1.SetActive(false);
                kerupukObj1.SetActive(false);
                bawangObj1.SetActive(false);
                telurObj1.SetActive(false);
                tempeObj1.SetActive(false);
                timunObj1.SetActive(false);
                ayamObj1.SetActive(false);
                spawnOrderan();
            } 
           
        }

    }

    /// <summary>
    /// Maps number to a recipe by switching on its icons. Every recipe has plateObj1, nasiObj1 and
    /// bawangObj1 plus three to five of the other five items, and recipe 12 uses all eight. A
    /// number outside 0 to 12 matches no branch and leaves every icon hidden.
    /// </summary>
    private void spawnOrderan() {
        
        if (number == 0) {
            plateObj1.SetActive(true);
            nasiObj1.SetActive(true);
            bawangObj1.SetActive(true);
            ayamObj1.SetActive(true);
            timunObj1.SetActive(true);
            telurObj1.SetActive(true);
        }
        else if (number == 1){
            plateObj1.SetActive(true);
            nasiObj1.SetActive(true);
            bawangObj1.SetActive(true);
            timunObj1.SetActive(true);
            ayamObj1.SetActive(true);
            tempeObj1.SetActive(true);
        }
        else if (number == 2){
            plateObj1.SetActive(true);
            nasiObj1.SetActive(true);
            bawangObj1.SetActive(true);
            tempeObj1.SetActive(true);
            ayamObj1.SetActive(true);
            kerupukObj1.SetActive(true);
        }
        else if (number == 3){
            plateObj1.SetActive(true);
            nasiObj1.SetActive(true);
            bawangObj1.SetActive(true);
            telurObj1.SetActive(true);
            tempeObj1.SetActive(true);
            kerupukObj1.SetActive(true);
        } 
        else if (number == 4){
            plateObj1.SetActive(true);
            nasiObj1.SetActive(true);
            bawangObj1.SetActive(true);
            kerupukObj1.SetActive(true);
            ayamObj1.SetActive(true);
            telurObj1.SetActive(true);
        }
        else if (number == 5){
            plateObj1.SetActive(true);
            nasiObj1.SetActive(true);
            bawangObj1.SetActive(true);
            ayamObj1.SetActive(true);
            timunObj1.SetActive(true);
            telurObj1.SetActive(true);
            tempeObj1.SetActive(true);
        }
        else if (number == 6){
            plateObj1.SetActive(true);
            nasiObj1.SetActive(true);
            bawangObj1.SetActive(true);
            ayamObj1.SetActive(true);
            kerupukObj1.SetActive(true);
            tempeObj1.SetActive(true);
            telurObj1.SetActive(true);
        }
        else if (number == 7){
            plateObj1.SetActive(true);
            nasiObj1.SetActive(true);
            bawangObj1.SetActive(true);
            kerupukObj1.SetActive(true);
            tempeObj1.SetActive(true);
            timunObj1.SetActive(true);
        }
        else if (number == 8){
            plateObj1.SetActive(true);
            nasiObj1.SetActive(true);
            bawangObj1.SetActive(true);
            telurObj1.SetActive(true);
            ayamObj1.SetActive(true);
            timunObj1.SetActive(true);
            kerupukObj1.SetActive(true);
        }
        else if (number == 9){
            plateObj1.SetActive(true);
            nasiObj1.SetActive(true);
            bawangObj1.SetActive(true);
            timunObj1.SetActive(true);
            telurObj1.SetActive(true);
            tempeObj1.SetActive(true);
        }
        else if (number == 10){
            plateObj1.SetActive(true);
            nasiObj1.SetActive(true);
            bawangObj1.SetActive(true);
            timunObj1.SetActive(true);
            telurObj1.SetActive(true);
            kerupukObj1.SetActive(true);
        }
        else if (number == 11){
            plateObj1.SetActive(true);
            nasiObj1.SetActive(true);
            bawangObj1.SetActive(true);
            telurObj1.SetActive(true);
            kerupukObj1.SetActive(true);
            timunObj1.SetActive(true);
            tempeObj1.SetActive(true);
        }
        else if (number == 12){
            plateObj1.SetActive(true);
            nasiObj1.SetActive(true);
            bawangObj1.SetActive(true);
            kerupukObj1.SetActive(true);
            tempeObj1.SetActive(true);
            telurObj1.SetActive(true);
            timunObj1.SetActive(true);
            ayamObj1.SetActive(true);
        }
    }

    /// <summary>
    /// Handles serving; only objects named "cust2" or "belum sad" react. Each block checks the
    /// plate against one recipe: every item in number's recipe must be placed (flag false) and
    /// every other item must be unplaced (flag true). A missing or extra ingredient therefore
    /// matches no block, and the click does nothing. Example for number 7: piring, nasi, bawang,
    /// kerupuk, tempe and timun must be false, and ayam and telur must be true.
    /// </summary>
    private void OnMouseDown()
    {
        if(this.gameObject.name == "cust2" || this.gameObject.name == "belum sad")
            {   
                if (number == 0 && timerHard.isPause == false && baseControlHard.piring == false && baseControlHard.nasi == false && baseControlHard.ayam == false && baseControlHard.kerupuk == true && baseControlHard.bawang == false && baseControlHard.tempe == true && baseControlHard.timun == false && baseControlHard.telur == false) {
                    // On a match, patience refills, both customers and the recipe's icons are
                    // hidden, and berhasil passes the rest to baseControlHard's Update. That
                    // Update resets the plate, counts the customer and sets customerIN for the
                    // next one.
                    customerPatientHard.patient = 24.0f;
                    Debug.Log("berhasil.");
                    CustomerObj1.SetActive(false);
                    CustomerObj2.SetActive(false);
                    berhasil = true;
                    plateObj1.SetActive(false);
                    nasiObj1.SetActive(false);
                    ayamObj1.SetActive(false);
                    bawangObj1.SetActive(false);
                    telurObj1.SetActive(false);
                    timunObj1.SetActive(false);
                    
                }

                // Recipe 1 needs telur and kerupuk left off. Every later block has the same form:
                // its true flags are exactly the items spawnOrderan leaves hidden for that number.
                if (number == 1 && timerHard.isPause == false && baseControlHard.piring == false && baseControlHard.nasi == false && baseControlHard.ayam == false && baseControlHard.kerupuk == true && baseControlHard.bawang == false && baseControlHard.tempe == false && baseControlHard.timun == false && baseControlHard.telur == true) {
                    customerPatientHard.patient = 24.0f;
                    Debug.Log("berhasil.");
                    CustomerObj1.SetActive(false);
                    CustomerObj2.SetActive(false);
                    berhasil = true;
                    plateObj1.SetActive(false);
                    nasiObj1.SetActive(false);
                    bawangObj1.SetActive(false);
                    timunObj1.SetActive(false);
                    tempeObj1.SetActive(false);
                    ayamObj1.SetActive(false);
                }

                if (number == 2 && timerHard.isPause == false && baseControlHard.piring == false && baseControlHard.nasi == false && baseControlHard.ayam == false && baseControlHard.kerupuk == false && baseControlHard.bawang == false && baseControlHard.tempe == false && baseControlHard.timun == true && baseControlHard.telur == true) {
                    customerPatientHard.patient = 24.0f;
                    Debug.Log("berhasil.");
                    CustomerObj1.SetActive(false);
                    CustomerObj2.SetActive(false);
                    berhasil = true;
                    plateObj1.SetActive(false);
                    nasiObj1.SetActive(false);
                    bawangObj1.SetActive(false);
                    tempeObj1.SetActive(false);
                    ayamObj1.SetActive(false);
                    kerupukObj1.SetActive(false);
                }

                if (number == 3 && timerHard.isPause == false && baseControlHard.piring == false && baseControlHard.nasi == false && baseControlHard.ayam == true && baseControlHard.kerupuk == false && baseControlHard.bawang == false && baseControlHard.tempe == false && baseControlHard.timun == true && baseControlHard.telur == false) {
                    customerPatientHard.patient = 24.0f;
                    Debug.Log("berhasil.");
                    CustomerObj1.SetActive(false);
                    CustomerObj2.SetActive(false);
                    berhasil = true;
                    plateObj1.SetActive(false);
                    nasiObj1.SetActive(false);
                    bawangObj1.SetActive(false);
                    telurObj1.SetActive(false);
                    tempeObj1.SetActive(false);
                    kerupukObj1.SetActive(false);
                }

                if (number == 4 && timerHard.isPause == false && baseControlHard.piring == false && baseControlHard.nasi == false && baseControlHard.ayam == false && baseControlHard.kerupuk == false && baseControlHard.bawang == false && baseControlHard.tempe == true && baseControlHard.timun == true && baseControlHard.telur == false) {
                    customerPatientHard.patient = 24.0f;
                    Debug.Log("berhasil.");
                    CustomerObj1.SetActive(false);
                    CustomerObj2.SetActive(false);
                    berhasil = true;
                    plateObj1.SetActive(false);
                    nasiObj1.SetActive(false);
                    bawangObj1.SetActive(false);
                    kerupukObj1.SetActive(false);
                    ayamObj1.SetActive(false);
                    telurObj1.SetActive(false);
                }

                // Recipe 5 is the seven-item plate without kerupuk.
                if (number == 5 && timerHard.isPause == false && baseControlHard.piring == false && baseControlHard.nasi == false && baseControlHard.ayam == false && baseControlHard.kerupuk == true && baseControlHard.bawang == false && baseControlHard.tempe == false && baseControlHard.timun == false && baseControlHard.telur == false) {
                    customerPatientHard.patient = 24.0f;
                    Debug.Log("berhasil.");
                    CustomerObj1.SetActive(false);
                    CustomerObj2.SetActive(false);
                    berhasil = true;
                    plateObj1.SetActive(false);
                    nasiObj1.SetActive(false);
                    bawangObj1.SetActive(false);
                    ayamObj1.SetActive(false);
                    telurObj1.SetActive(false);
                    tempeObj1.SetActive(false);
                    timunObj1.SetActive(false);
                }

                if (number == 6 && timerHard.isPause == false && baseControlHard.piring == false && baseControlHard.nasi == false && baseControlHard.ayam == false && baseControlHard.kerupuk == false && baseControlHard.bawang == false && baseControlHard.tempe == false && baseControlHard.timun == true && baseControlHard.telur == false) {
                    customerPatientHard.patient = 24.0f;
                    Debug.Log("berhasil.");
                    CustomerObj1.SetActive(false);
                    CustomerObj2.SetActive(false);
                    berhasil = true;
                    plateObj1.SetActive(false);
                    nasiObj1.SetActive(false);
                    bawangObj1.SetActive(false);
                    ayamObj1.SetActive(false);
                    kerupukObj1.SetActive(false);
                    tempeObj1.SetActive(false);
                    telurObj1.SetActive(false);
                }

                if (number == 7 && timerHard.isPause == false && baseControlHard.piring == false && baseControlHard.nasi == false && baseControlHard.ayam == true && baseControlHard.kerupuk == false && baseControlHard.bawang == false && baseControlHard.tempe == false && baseControlHard.timun == false && baseControlHard.telur == true) {
                    customerPatientHard.patient = 24.0f;
                    Debug.Log("berhasil.");
                    CustomerObj1.SetActive(false);
                    CustomerObj2.SetActive(false);
                    berhasil = true;
                    plateObj1.SetActive(false);
                    nasiObj1.SetActive(false);
                    bawangObj1.SetActive(false);
                    kerupukObj1.SetActive(false);
                    tempeObj1.SetActive(false);
                    timunObj1.SetActive(false);
                }

                if (number == 8 && timerHard.isPause == false && baseControlHard.piring == false && baseControlHard.nasi == false && baseControlHard.ayam == false && baseControlHard.kerupuk == false && baseControlHard.bawang == false && baseControlHard.tempe == true && baseControlHard.timun == false && baseControlHard.telur == false) {
                    customerPatientHard.patient = 24.0f;
                    Debug.Log("berhasil.");
                    CustomerObj1.SetActive(false);
                    CustomerObj2.SetActive(false);
                    berhasil = true;
                    plateObj1.SetActive(false);
                    nasiObj1.SetActive(false);
                    bawangObj1.SetActive(false);
                    ayamObj1.SetActive(false);
                    timunObj1.SetActive(false);
                    telurObj1.SetActive(false);
                    kerupukObj1.SetActive(false);
                }

                if (number == 9 && timerHard.isPause == false && baseControlHard.piring == false && baseControlHard.nasi == false && baseControlHard.ayam == true && baseControlHard.kerupuk == true && baseControlHard.bawang == false && baseControlHard.tempe == false && baseControlHard.timun == false && baseControlHard.telur == false) {
                    customerPatientHard.patient = 24.0f;
                    Debug.Log("berhasil.");
                    CustomerObj1.SetActive(false);
                    CustomerObj2.SetActive(false);
                    berhasil = true;
                    plateObj1.SetActive(false);
                    nasiObj1.SetActive(false);
                    bawangObj1.SetActive(false);
                    timunObj1.SetActive(false);
                    tempeObj1.SetActive(false);
                    telurObj1.SetActive(false);
                }

                // Recipe 10 needs ayam and tempe left off the plate.
                if (number == 10 && timerHard.isPause == false && baseControlHard.piring == false && baseControlHard.nasi == false && baseControlHard.ayam == true && baseControlHard.kerupuk == false && baseControlHard.bawang == false && baseControlHard.tempe == true && baseControlHard.timun == false && baseControlHard.telur == false) {
                    customerPatientHard.patient = 24.0f;
                    Debug.Log("berhasil.");
                    CustomerObj1.SetActive(false);
                    CustomerObj2.SetActive(false);
                    berhasil = true;
                    plateObj1.SetActive(false);
                    nasiObj1.SetActive(false);
                    bawangObj1.SetActive(false);
                    timunObj1.SetActive(false);
                    kerupukObj1.SetActive(false);
                    telurObj1.SetActive(false);
                }

                if (number == 11 && timerHard.isPause == false && baseControlHard.piring == false && baseControlHard.nasi == false && baseControlHard.ayam == true && baseControlHard.kerupuk == false && baseControlHard.bawang == false && baseControlHard.tempe == false && baseControlHard.timun == false && baseControlHard.telur == false) {
                    customerPatientHard.patient = 24.0f;
                    Debug.Log("berhasil.");
                    CustomerObj1.SetActive(false);
                    CustomerObj2.SetActive(false);
                    berhasil = true;
                    plateObj1.SetActive(false);
                    nasiObj1.SetActive(false);
                    bawangObj1.SetActive(false);
                    telurObj1.SetActive(false);
                    kerupukObj1.SetActive(false);
                    timunObj1.SetActive(false);
                    tempeObj1.SetActive(false);
                }

                // Recipe 12 needs all eight flags false, meaning every ingredient has been placed.
                if (number == 12 && timerHard.isPause == false && baseControlHard.piring == false && baseControlHard.nasi == false && baseControlHard.ayam == false && baseControlHard.kerupuk == false && baseControlHard.bawang == false && baseControlHard.tempe == false && baseControlHard.timun == false && baseControlHard.telur == false) {
                    customerPatientHard.patient = 24.0f;
                    Debug.Log("berhasil.");
                    CustomerObj1.SetActive(false);
                    CustomerObj2.SetActive(false);
                    berhasil = true;
                    plateObj1.SetActive(false);
                    nasiObj1.SetActive(false);
                    bawangObj1.SetActive(false);
                    kerupukObj1.SetActive(false);
                    telurObj1.SetActive(false);
                    tempeObj1.SetActive(false);
                    timunObj1.SetActive(false);
                    ayamObj1.SetActive(false);
                }

                   
            }
    }
      
    
}
