using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;
using System.Media;
using System.ComponentModel;
using Util;
using Sensors;
namespace Cacadeira
{
    /// <summary>
    /// This class implements a form that lets the user play the ShootMe game, 
    /// using the touch screen of a smartphone.
    /// </summary>
    public class BounceForm : Form
    {
        /// <summary>
        /// GRAVITY_FORCE is a constant that represents the gravity force of Earth for a certain height,
        /// that wasn't specifie, in the decision of the programmer this value could be the most adequate
        /// value for the game.
        /// </summary>
        const double GRAVITY_FORCE = 9.8;
        /// <summary>
        /// arma is an attribute of integer type that represents the weapon/ item chosen of the list of the game by the user 
        /// </summary>
        private int arma;
        /// <summary>
        /// estado is an attribute of integer type that indicates the current state of the widget of the graphical interface
        /// </summary>
        private int estado;
        /// <summary>
        /// handle_graphics is an instance of the class Bitmap and is represents the image to be displayed in the current form
        /// </summary>
        private Bitmap handle_graphics;
        /// <summary>
        /// img is a reference to an image that was load when the form was carregate, this attribute serves to store the first image to be displayed in the drawn interface or designer
        /// </summary>
        private Image img;
        /// <summary>
        /// img1 is a reference to an image that was load when the form was carregate, this attribute serves to store the second image to be displayed in the drawn interface of designer
        /// </summary>
        private Image img1;
        /// <summary>
        /// img2 is a reference to an image that was load when the form was carregate, this attribute serves to store the third image to be displayed in the drawn interface or designer
        /// </summary>
        private Image img2;
        /// <summary>
        /// img3 is a reference to an image that was load when the form was carregate, this attribute serves to store the fourth image to be displayed in the drawn interface or
        /// designer.
        /// </summary>
        private Image img3;
        /// <summary>
        /// sensor is an interface that represents the accelerometer sensor itself, it retrieves the sensor information
        /// </summary>
        private IGSensor sensor; 
        /// <summary>
        /// useGSensor is a boolean that indicates if the device has or not a GSensor
        /// </summary>
        private bool useGSensor;
        /// <summary>
        /// vector is a instance of an object of the class Gvector, its project like a generic attribute and it always be use for any operation and never will be kept.
        /// </summary>
        private GVector vector;
        /// <summary>
        /// som is an instance of the class SoundPlayer, her serves to play some sounds when the user is touching the screen in the right moment it depends of the orientation of the device
        /// </summary>
        private SoundPlayer som;
        /// <summary>
        /// axis0 holds the previous reading of the axis the item watches: y for the UZI, x for boxing and the sabre
        /// </summary>
        private double axis0;
        /// <summary>
        /// vector_copy is instance of an objetc of the class Gvector, its project to save the value of vetor at the time it this variable is changed
        /// </summary>
        private GVector vector_copy;
        /// <summary>
        /// sons_sabre counts the sabre sounds that are playing, so that only a few overlap
        /// </summary>
        private int sons_sabre;
        /// <summary>
        /// flag_animacao_on is an boolean variable which lets the image cycle of the spray and the storm run
        /// </summary>
        private bool flag_animacao_on;
        /// <summary>
        /// orient holds 1 when the user has paid for the game and 0 otherwise
        /// </summary>
        private int orient;
        /// <summary>
        /// container is an instance of the object IContainer and is a container of components, this variable project because she will has some components of the graphical interface 
        /// </summary>
        private System.ComponentModel.IContainer container = null;
        /// <summary>
        /// mainMenu1 is an instance of the class MainMenu and is the main menu of the form
        /// </summary>
        private System.Windows.Forms.MainMenu mainMenu1;
        /// <summary>
        /// menuItemClose  is an instance of the class MenuItem and is option "Close" of the main menu
        /// </summary>
        private System.Windows.Forms.MenuItem menuItemClose;
        /// <summary>
        /// timer is an instance of the class Timer and is use for almost all weapons/items in the list of the game
        /// </summary>
        private System.Windows.Forms.Timer timer;
        /// <summary>
        /// menuItem1 is an instance of the class MenuItem and is the second option of the main menu
        /// </summary>
        private System.Windows.Forms.MenuItem menuItem1;
        /// <summary>
        /// Arma sets the weapon/ item chosen by the user
        /// </summary>
        public int Arma
        {
            set
            {
                arma = value;
            }
        }
        /// <summary>
        /// Construtor da classe , usado na criação do form de acordo com o arma/ item seleccionado pelo o utilizador
        /// </summary>
        /// <param name="Arma"> variavel que contem a arma escolhida</param>
        /// <param name="pagou"> variavel booleana que indica se o utilizador pagou</param>
        public BounceForm(int Arma, bool pagou)
        {

            datetime_led = DateTime.Now;
            // som1 is created here, before the switch, because items 9, 10 and 11 set its Stream
            // without creating a new player of their own.
            som1 = new SoundPlayer();
            led = new LED();
            lado = 1;
            datetime_sabre = DateTime.Now;
            ecran_path = "QVGA";
            // An unpaid game closes at once. The rest of the constructor still runs on the closed
            // form, so every field below is still assigned.
            if (!pagou)
            {
                Close();
                Dispose();
            }
            // carrega o codigo para inicializar o form
            InitializeComponent();
            Assembly assembly;
            Stream stream;
            // The image folder suffix follows the client height, and each later test overrides the
            // one before. For example, 480 gives "VGA" and resources such as
            // "Cacadeira.ImagensVGA.1.jpg"; 300 keeps "QVGA"; 360 gives "".
            if (this.ClientSize.Height > 320)
            {
                ecran_path = "";
            }
            if (this.ClientSize.Height > 400)
            {
                ecran_path = "VGA";
            }
            if (this.ClientSize.Height > 640)
            {
                ecran_path = "WVGA";
            }
            registo r = new registo();
            // The second menu entry starts hidden and disabled. Only items that use the hand or
            // "Treat" toggle give it text again.
            mainMenu1.MenuItems[1].Enabled = false;
            mainMenu1.MenuItems[1].Text = "";
            //abrir o sensor, testando se o aparelho em questão tem o GSensor
            try
            {
                // If creating or reading the sensor throws, useGSensor stays false and the timer keeps
                // its designer state (not enabled). Touch input then drives the item through the
                // non-sensor branch of the timer tick.
                this.sensor = Sensors.GSensorFactory.CreateGSensor();
                this.vector = this.sensor.GetGVector();
                // axis0 keeps the previous reading so the next tick can measure how far the
                // device moved. Items 4 and 5 reseed it from the x axis.
                this.axis0 = vector.y;
                timer.Interval = 80;
                timer.Enabled = true;
                useGSensor = true;
            }
            catch
            {
                useGSensor = false;
            }
            this.arma = Arma;
            this.orient = pagou?1:0;
            this.estado = 0;   
        
        
            // Each item number picks its own images and sounds. Items 1, 4 and 7 are the only ones
            // that turn the second menu entry back on, and items 6, 8 and 10 leave the timer off
            // until the screen is touched.
            switch (arma)
            {
                
                case 1:
                    this.img = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".1.jpg"));
                    this.img1 = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".2.jpg"));
                    this.img2 = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".3.jpg"));
                    this.img3 = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".4.jpg"));
                    mainMenu1.MenuItems[1].Text = "\"Treat\" Off";
                    mainMenu1.MenuItems[1].Enabled = true;
                    assembly = Assembly.GetExecutingAssembly();
                    stream = assembly.GetManifestResourceStream("Cacadeira.Sons.1.wav");
                    this.som = new SoundPlayer();
                    som.Stream = stream;
                    som.LoadAsync();
                    break;
                case 2:
                    this.img = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".UZI1.jpg"));
                    this.img1 = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".UZI2.jpg"));
                    assembly = Assembly.GetExecutingAssembly();
                    stream = assembly.GetManifestResourceStream("Cacadeira.Sons.uzi.wav");
                    this.som = new SoundPlayer();
                    som.Stream = stream;
                    som.LoadAsync();
                    break;
                case 3:
                    this.img = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".whip1.jpg"));
                    this.img1 = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".whip2.jpg"));
                    assembly = Assembly.GetExecutingAssembly();
                    stream = assembly.GetManifestResourceStream("Cacadeira.Sons.whip.wav");

                    this.som = new SoundPlayer();
                    som.Stream = stream;
                    som.LoadAsync();
                    break;
                case 4:
                    mainMenu1.MenuItems[1].Text = "Left Hand";
                    mainMenu1.MenuItems[1].Enabled = true;
                    this.img = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".Box_dir.jpg"));
                    this.img1 = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".Box_dir_hit.jpg"));
                    assembly = Assembly.GetExecutingAssembly();
                    stream = assembly.GetManifestResourceStream("Cacadeira.Sons.bell.wav");
                    this.som = new SoundPlayer();
                    som.Stream = stream;
                    // Boxing and the sabre load their sound synchronously because it plays
                    // immediately as the form opens.
                    som.Load();
                    som.Play();
                    this.axis0 = vector.x;
                    break;
                case 5:
                    // sabre de luz
                    this.img = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".Lightsaber_blue.jpg"));
                    this.img1 = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".Lightsaber_blue.jpg"));
                    this.img2 = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".Lightsaber_blue.jpg"));
                    assembly = Assembly.GetExecutingAssembly();
                    stream = assembly.GetManifestResourceStream("Cacadeira.Sons.saberon.wav");
                    this.som = new SoundPlayer();
                    som.Stream = stream;
                    som.Load();
                    som.Play();
                    assembly = Assembly.GetExecutingAssembly();
                    stream = assembly.GetManifestResourceStream("Cacadeira.Sons.sabrefundo.wav");
                    this.som1 = new SoundPlayer();
                    som1.Stream = stream;
                    som1.Load();
                    // The sabre hum loops on som1 for the life of the form. It is stopped only
                    // when Close is chosen from the menu.
                    som1.PlayLooping();
                    this.axis0 = vector.x;
                    break;
                case 6:
                    this.img = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".taser1.jpg"));
                    this.img1 = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".taser2.jpg"));
                    this.img2 = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".taser3.jpg"));
                    assembly = Assembly.GetExecutingAssembly();
                    stream = assembly.GetManifestResourceStream("Cacadeira.Sons.taser.wav");
                    this.som = new SoundPlayer();
                    som.Stream = stream;
                    som.LoadAsync();
                    this.timer.Enabled = false;
                    break;
                case 7:
                    this.img = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".slap1.jpg"));
                    this.img1 = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".slap2.jpg"));
                    mainMenu1.MenuItems[1].Text = "\"Treat\" Off";
                    mainMenu1.MenuItems[1].Enabled = true;
                    assembly = Assembly.GetExecutingAssembly();
                    stream = assembly.GetManifestResourceStream("Cacadeira.Sons.slap1.wav");
                    this.som = new SoundPlayer();
                    som.Stream = stream;
                    som.LoadAsync();
                    break;

                case 8:

                    this.img = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".phaser1.jpg"));
                    this.img1 = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".phaser2.jpg"));
                    this.img2 = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".phaser3.jpg"));
                    assembly = Assembly.GetExecutingAssembly();
                    stream = assembly.GetManifestResourceStream("Cacadeira.Sons.phaser.wav");
                    this.som = new SoundPlayer();
                    som.Stream = stream;
                    som.LoadAsync();
                    this.timer.Enabled = false;
                    break;
                case 9:
                    this.img = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".Chainsaw1.jpg"));
                    this.img1 = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".Chainsaw2.jpg"));
                    this.img2 = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".Chainsaw3.jpg"));
                    assembly = Assembly.GetExecutingAssembly();
                    stream = assembly.GetManifestResourceStream("Cacadeira.Sons.chain1.wav");
                    this.som = new SoundPlayer();
                    som.Stream = stream;
                    som.Load();
                    som.PlayLooping();
                    stream = assembly.GetManifestResourceStream("Cacadeira.Sons.chain3.wav");
                    // Chainsaw idles on som (chain1 looping) and keeps som1 (chain3) for while the
                    // screen is held; the 350 ms timer drives the idle animation.
                    this.som1.Stream = stream;
                    som1.Load();
                    this.timer.Interval = 350;
                    this.timer.Enabled = true;
                    break;
                case 10:
                    this.img = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".hair.jpg"));
                    assembly = Assembly.GetExecutingAssembly();
                    stream = assembly.GetManifestResourceStream("Cacadeira.Sons.hair1.wav");
                    this.som = new SoundPlayer();
                    som.Stream = stream;
                    som.Load();
                    som.PlayLooping();
                    stream = assembly.GetManifestResourceStream("Cacadeira.Sons.hair2.wav");
                    this.som1.Stream = stream;
                    som1.Load();
                    this.timer.Enabled = false;
                    break;
                case 11:
                    this.img = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".spray1.jpg"));
                    this.img1 = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".spray2.jpg"));
                    this.img2 = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".spray3.jpg"));
                    assembly = Assembly.GetExecutingAssembly();
                    stream = assembly.GetManifestResourceStream("Cacadeira.Sons.spray1.wav");
                    this.som = new SoundPlayer();
                    som.Stream = stream;
                    som.Load();
                    stream = assembly.GetManifestResourceStream("Cacadeira.Sons.spray2.wav");
                    this.som1.Stream = stream;
                    som1.Load();
                    break;
                case 12:
                    this.img = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".storm1.jpg"));
                    this.img1 = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".storm2.jpg"));
                    this.img2 = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".storm3.jpg"));
                    assembly = Assembly.GetExecutingAssembly();
                    stream = assembly.GetManifestResourceStream("Cacadeira.Sons.storm.wav");
                    this.som = new SoundPlayer();
                    som.Stream = stream;
                    som.Load();

                    break;
            }
            // Items 6, 7, 8, 9, 11 and 12 also need a registration check, which runs after their
            // resources are loaded. A paid game that is not registered still closes here.
            if (arma == 6 || arma == 7 || arma == 8 || arma == 9 || arma == 11 || arma == 12)
            {
                if (!r.isRegistered())
                {
                    this.Close();
                    this.Dispose();
                }
            }
        }
        /// <summary>
        /// datetime_led is an instance of DateTime, it will serve to hold the instant time in which the led is on
        /// </summary>
        private System.DateTime datetime_led;
            private SoundPlayer som1;
            private LED led;
            private int lado;
        /// <summary>
        /// datetime_sabre is an instance of DateTime, it holds the instant of the last sabre swing sound
        /// </summary>
        private System.DateTime datetime_sabre;
        /// <summary>
        /// ecran_path is a String with the suffix of the folder with the image files for the screen of the device: "QVGA", "", "VGA" or "WVGA"
        /// </summary>
        private string ecran_path;
        /// <summary>
        /// Método que corrige a imagem
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
             // estado selects which of the up to four loaded images is shown. States 2 and 3 are
             // only reached by items that loaded img2 or img3.
             switch(this.estado){
                    
                    case 0:
                        // The image is drawn from a copy, which is disposed straight after
                        // drawing, so img to img3 stay available for later paints.
                        this.handle_graphics = new System.Drawing.Bitmap(this.img);
                        break;
                    case 1:
                        this.handle_graphics = new System.Drawing.Bitmap(this.img1);
                        break;
                    case 2:
                        this.handle_graphics = new System.Drawing.Bitmap(this.img2);
                        break;
                    case 3:
                        this.handle_graphics = new System.Drawing.Bitmap(this.img3);
                        break;
                }

                e.Graphics.DrawImage(this.handle_graphics,0, 0);
                this.handle_graphics.Dispose();
                // State 3 is the last pistol step. The vibration and the extra sound start, then
                // the UI thread sleeps 550 ms so the fourth image stays visible. After that the
                // state drops back to 0 and a repaint is requested.
                if (this.estado == 3)
                {
                    System.Threading.Thread delay = new Thread(new ThreadStart(vibra));
                    delay.Start();
                    // The extra voice line plays only when lado is 1, that is, with "Treat" Off.
                    if (lado == 1)
                    {
                        Assembly assembly1;
                        Stream stream1;
                        SoundPlayer som1;
                        assembly1 = Assembly.GetExecutingAssembly();
                        stream1 = assembly1.GetManifestResourceStream("Cacadeira.Sons.hastababy.wav");
                        som1 = new SoundPlayer();
                        som1.Stream = stream1;
                        som1.Load();
                        som1.Play();
                    }
                    Thread.Sleep(550);
                    this.estado = 0;
                    
                    this.Invalidate();
                }
                else
                {
                    if (this.arma != 4)
                    {
                        // Vibration runs on its own thread so the paint is not held up. vibra
                        // reads arma and estado when it runs, not when it was started.
                        System.Threading.Thread delay = new Thread(new ThreadStart(vibra));
                        delay.Start();
                    }
                    else
                    {

                        System.Threading.Thread delay = new Thread(new ThreadStart(vibra));
                        delay.Start();
                    }
                }
        }
        /// <summary>
        /// Vibration length depends on item and state: 200 ms for sabre state 2, 100 ms for a
        /// boxing hit, 75 ms for UZI or whip state 1, 250 ms for state 3, and 150 ms for a slap.
        /// Any other pair does not vibrate.
        /// </summary>
        private void vibra()
        {
            if (this.arma == 5 && this.estado == 2)
            {
                led.Vibrate(200);
            }
            if (this.arma == 4 && this.estado == 1)
            {
                
                led.Vibrate( 100);
                
            }
            if (this.arma == 2 || this.arma == 3)
            {
                if (this.estado == 1)
                {
                    
                    led.Vibrate(75);
                }
            }
            if (this.estado == 3)
            {
                led.Vibrate(250);
            }
            if (this.estado == 1 && this.arma == 7)
            {
                
                led.Vibrate(150);
            }
        }
        /// <summary>
        /// Left empty so the background is never cleared before the full-screen image is drawn over
        /// it.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }
        private void CanvasForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        /// <summary>
        /// submenu close do menu principal que permite fechar a aplicação.
        /// </summary>
        /// <param name="sender">executa o emissor do evento certo modo</param>
        /// <param name="e">parametros o evento como o caminho e nome do ficheiro</param>
        private void menuItemClose_Click(object sender, EventArgs e)
        {
           
            // The timer is stopped first so no tick runs while the sounds are being disposed.
            this.timer.Enabled = false;
            if (arma == 5)
            {
                som1.Stop();    
                Assembly assembly;
                Stream stream;
                SoundPlayer som;
                assembly = Assembly.GetExecutingAssembly();
                stream = assembly.GetManifestResourceStream("Cacadeira.Sons.saberoff3.wav");
                som = new SoundPlayer();
                som.Stream = stream;
                som.Load();
                // PlaySync blocks until the sabre-off sound has finished, so it is heard in full
                // before the form closes.
                som.PlaySync();
                
                stream.Dispose();
            }
            if (this.arma == 2)
            {
                this.som.Stop();
            }
            led = null;
            // Disposing a player does not end a looping sound (the chainsaw and the clipper idle on one).
            som.Stop();
            som1.Stop();
            som.Dispose();
            som1.Dispose();
            Close();
            Dispose();
        }
      
        /// <summary>
        /// método que é chamado a cada intervalo de frame
        /// O método do GSensor FRAME fica aqui
        /// As funções dos sensores tb ficam aqui
        /// </summary>
        /// <param name="sender"> indica o emissor do evento </param>
        /// <param name="e">parametros do evento, se caso houver</param>
        private void _frameTimer_Tick(object sender, EventArgs e)
        {
            // Items 6, 8 and 9 never use the sensor. Without a sensor or payment, every item takes
            // the else branch, which only cycles images.
            if (arma != 6 && arma != 8 && arma != 9 && useGSensor && orient == 1)
            {
                    try
                    {
                        this.vector = this.sensor.GetGVector();
                        
                        // The timer stays off while a reading is handled and is turned back on
                        // only at the end of the try block.
                        timer.Enabled = false;
                        switch (this.arma)
                        {
                            case 1://arma 1 pistola

                                // All thresholds are multiples of 9.8 (one g). Here 14.7 is 1.5 g
                                // on y, and y must be the largest axis. The pistol goes 0 to 1 on
                                // y < -14.7, 1 to 2 on y > 14.7, and 2 to 3 on x < -13.23 (1.35 g)
                                // with x largest.
                                if (this.vector.y > 14.7 && this.estado==1 && (Math.Abs(this.vector.y) > Math.Abs(this.vector.x)) && (Math.Abs(this.vector.y) > Math.Abs(this.vector.z)))
                                {
                                    this.Invalidate();
                                    Assembly assembly;
                                    Stream stream;
                                    assembly = Assembly.GetExecutingAssembly();
                                    stream = assembly.GetManifestResourceStream("Cacadeira.Sons.1.wav");
                                    som.Stream = stream;
                                    som.Load();
                                    som.Play();
                                    estado = 2;
                                }
                                if (this.vector.y < -14.7 && this.estado==0 && (Math.Abs(this.vector.y) > Math.Abs(this.vector.x)) && (Math.Abs(this.vector.y) > Math.Abs(this.vector.z)))
                                {
                                    this.Invalidate();
                                    Assembly assembly;
                                    Stream stream;
                                    assembly = Assembly.GetExecutingAssembly();
                                    stream = assembly.GetManifestResourceStream("Cacadeira.Sons.2.wav");
                                    som.Stream = stream;
                                    som.Load();
                                    som.Play();
                                    estado = 1;

                                }
                                if ((this.vector.x < -13.23 && this.estado == 2 && (Math.Abs(this.vector.y) < Math.Abs(this.vector.x)) && (Math.Abs(this.vector.x) > Math.Abs(this.vector.z))))
                                {
                                    this.Invalidate();
                                    Assembly assembly;
                                    Stream stream;
                                    assembly = Assembly.GetExecutingAssembly();
                                    stream = assembly.GetManifestResourceStream("Cacadeira.Sons.3.wav");
                                    som.Stream = stream;
                                    som.Load();
                                    som.Play();
                                    estado = 3;
                                }
                                break;
                            case 2: //arma 2 - UZI

                                // The UZI fires while y changes by more than 2.94 (0.3 g) from the
                                // last kept value with |x| above 8.82 (0.9 g). It stops when the
                                // total magnitude is back between 8.82 and 10.045, close to 1 g,
                                // meaning the device is held still.
                                if (Math.Abs(this.axis0 - vector.y) > 2.94 && Math.Abs(vector.x) > 8.82)
                                {

                                    this.Invalidate();
                                    axis0 = this.vector.y;
                                    // PlayLooping restarts the loop from the beginning each time
                                    // it is called, so it is called only on entry to state 1.
                                    // Otherwise the sound would restart on every 80 ms tick while
                                    // firing.
                                    if (estado != 1)//primeira vez importante !!!!!NAO REMOVER O IF!!!!!!!
                                    {
                                        som.PlayLooping();
                                    }
                                    estado = 1;
                                
                                }
                                else if (magnitudeVector(this.vector) <10.045 && magnitudeVector(this.vector) > 8.82)
                                {
                                 
                                        this.axis0 = vector.y;
                                        this.Invalidate();
                                        this.som.Stop();
                                        estado = 0;
                                   
                                }
                                break;

                            case 3:
                                switch (this.estado)
                                {
                                    case 0:
                                        // A whip crack needs a total of more than 21.56 (2.2 g).
                                        // On the next tick the whip always returns to state 0, so
                                        // the hit image shows for one tick.
                                        if (Math.Sqrt(Math.Pow(vector.x, 2) + Math.Pow(vector.y, 2) + Math.Pow(vector.z, 2)) > 21.56)
                                        {
                                            estado = 1;
                                            this.Invalidate();
                                            this.som.Play();
                                            vector_copy = vector;
                                        }
                                        break;
                                    case 1:
                                        estado = 0;
                                        this.Invalidate();
                                        break;
                                }
                                break;
                            case 4:


                                switch (this.estado)
                                {
                                    case 0:
                                        
                                        // A punch counts only if x points the way of the chosen
                                        // hand (negative for lado 1, positive for lado 2), moved
                                        // more than 3.92 (0.4 g) since the last tick, and changed
                                        // sign. For example, from -2 to 3 is a change of 5 and a
                                        // sign flip, so it hits with lado 2.
                                        if ((vector.x > 0 && this.lado == 2) || (vector.x < 0 && this.lado == 1))
                                        {
                                            if (Math.Abs(this.vector.x - this.axis0) > 3.92)
                                            {
                                                if ((this.vector.x > 0 && this.axis0 < 0) || (this.vector.x < 0 && this.axis0 > 0))
                                                {
                                                this.estado = 1;
                                                this.Invalidate();
                                                Thread thread1 = new Thread(new ThreadStart(toca_som_murro));
                                                thread1.Start();
                                                Thread thread = new Thread(new ThreadStart(toca_som));
                                                thread.Start();
                                                }
                                            }
                                            

                                        }



                                        break;
                                    case 1:
                                        estado = 0;
                                        this.Invalidate();
                                        break;
                                }
                                // Every tick stores x, so the next tick compares only against the
                                // previous reading.
                                this.axis0 = vector.x;
                                break;

                            case 5:
                                switch (this.estado)
                                {
                                    case 0:
                                        // A swing sound needs more than 11.76 (1.2 g), at most 3
                                        // swing sounds playing (sons_sabre), and more than 0.3 s since
                                        // the last one.
                                        if (magnitudeVector(this.vector) > 11.76 && this.sons_sabre <= 3)
                                        {
                                            if ((System.DateTime.Now - datetime_sabre).TotalSeconds > 0.3)
                                            {
                                                this.datetime_sabre = System.DateTime.Now;
                                                Thread thread = new Thread(new ThreadStart(toca_sabre));
                                                thread.Start();
                                            }
                                        }

                                        // Above 19.6 (2 g) the sabre enters state 1. When the
                                        // magnitude falls back under 15.68 (1.6 g), state 2 plays
                                        // a clash sound, and the next tick returns to 0.
                                        if (magnitudeVector(this.vector) > 19.6)
                                        {
                                            this.estado = 1;
                                            if (this.sons_sabre <= 3)
                                            {
                                                if ((System.DateTime.Now - datetime_sabre).TotalSeconds > 0.3)
                                                {
                                                    this.datetime_sabre = System.DateTime.Now;
                                                    Thread thread = new Thread(new ThreadStart(toca_sabre));
                                                    thread.Start();
                                                }
                                            }
                                        }
                                        break;
                                    case 1:
                                        if (magnitudeVector(this.vector) < 15.68)
                                        {
                                            this.estado = 2;
                                            Thread thread = new Thread(new ThreadStart(toca_sabre));
                                            thread.Start();
                                        }
                                        break;
                                    case 2:

                                        this.estado = 0;
                                        break;
                                }
                                this.axis0 = vector.x;
                                break;
                            case 7:
                                switch (this.estado)
                                {
                                    case 0:
                                        // Like the whip, the slap needs more than 2.2 g. The voice
                                        // line is added only when lado is 1.
                                        if (Math.Sqrt(Math.Pow(vector.x, 2) + Math.Pow(vector.y, 2) + Math.Pow(vector.z, 2)) > 21.56)
                                        {
                                            estado = 1;
                                            this.Invalidate();
                                            Thread thread = new Thread(new ThreadStart(toca_som_murro));
                                            thread.Start();
                                            if (lado == 1)
                                            {
                                                Thread thread1 = new Thread(new ThreadStart(toca_som));
                                                thread1.Start();
                                            }
                                            this.vector_copy = vector;
                                        }
                                        break;
                                    case 1:
                                        estado = 0;
                                        this.Invalidate();
                                        break;
                                }
                                break;
                            case 11:
                                // Any shake over 15.68 (1.6 g) plays the spray sound with a 20 ms
                                // buzz. The image alternates between states 1 and 2 only while the
                                // screen is held (flag_animacao_on).
                                if(Math.Sqrt(Math.Pow(vector.x, 2) + Math.Pow(vector.y, 2) + Math.Pow(vector.z, 2)) > 15.68)
                                {
                                    Assembly assembly;
                                    Stream stream;
                                    assembly = Assembly.GetExecutingAssembly();
                                    stream = assembly.GetManifestResourceStream("Cacadeira.Sons.spray1.wav");
                                    som.Stream = stream;
                                    som.Load();
                                    som.Play();
                                    led.Vibrate(20);
                                }
                                if (this.flag_animacao_on)
                                {
                                    switch (this.estado)
                                    {

                                        case 0:


                                            this.estado = 1;
                                            this.Invalidate();

                                            break;
                                        case 1:

                                            this.estado = 2;
                                            this.Invalidate();

                                            break;
                                        case 2:
                                            this.estado = 1;
                                            this.Invalidate();

                                            break;
                                    }
                                }
                                break;
                            case 12:
                                if (Math.Sqrt(Math.Pow(vector.x, 2) + Math.Pow(vector.y, 2) + Math.Pow(vector.z, 2)) > 15.68)
                                {

                                    Assembly assembly;
                                    Stream stream;
                                    assembly = Assembly.GetExecutingAssembly();
                                    stream = assembly.GetManifestResourceStream("Cacadeira.Sons.storm.wav");
                                    som.Stream = stream;
                                    som.Load();
                                    som.Play();
                                    // A storm shake over 1.6 g arms flag_animacao_on. The images then
                                    // run 0, 1, 2 once, and the flag is cleared on the way back to
                                    // 0.
                                    this.flag_animacao_on = true;


                                }
                                if (this.flag_animacao_on)
                                {
                                    switch (this.estado)
                                    {

                                        case 0:


                                            this.estado = 1;
                                            this.Invalidate();

                                            break;
                                        case 1:

                                            this.estado = 2;
                                            this.Invalidate();


                                            break;
                                        case 2:
                                            this.estado = 0;
                                            this.Invalidate();
                                            this.flag_animacao_on = false;

                                            break;
                                    }
                                }
                                break;
                        }
                        timer.Enabled = true;

                    }
                    catch
                    {
                        // After a failed reading, the sensor is disposed and created again.
                        this.sensor.Dispose();
                        this.sensor = null;
                        this.sensor = Sensors.GSensorFactory.CreateGSensor();
                    }
            }
            else
            {
                switch (this.estado)
                {

                    case 0:
                        // For item 12, the cycle starts only once a touch or shake has set
                        // flag_animacao_on. Other items start at once.
                        if(this.flag_animacao_on || !(this.arma==12)){
                         this.estado = 1;
                        this.Invalidate();}
                        break;
                    case 1:
                        this.estado = 2;
                        this.Invalidate();
                        break;
                    case 2:
                        this.estado = 1;
                        // Outside items 9 and 12, the cycle loops between states 1 and 2. Items 9
                        // and 12 fall back to 0 after state 2.
                        if (this.arma == 9 || this.arma == 12)
                        {
                            this.estado = 0;
                        }
                        this.Invalidate();
                        if (this.arma == 12)
                        {
                            this.flag_animacao_on = false;
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Euclidean length of the reading. At rest it is about 9.8, and that is the baseline the
        /// thresholds are set against.
        /// </summary>
        private double magnitudeVector(GVector _vector)
        {
            return Math.Sqrt(Math.Pow(_vector.x, 2) + Math.Pow(_vector.y, 2) + Math.Pow(_vector.z, 2));
        }
        /// <summary>
        /// Método que toca o som do sabre
        /// </summary>
        private void toca_sabre()
        {

            Random random = new Random();
            // sons_sabre counts sabre sounds in progress. It is raised on entry and lowered after
            // playback, and the tick code allows a new swing only while it is 3 or less.
            Interlocked.Increment(ref sons_sabre);
            Assembly assembly = Assembly.GetExecutingAssembly();
            Stream stream;
            SoundPlayer som1 = new SoundPlayer();
            if (estado != 2)
            {
                // The first concurrent swing uses the full swing sound. Overlapping swings use the
                // medium one.
                if (sons_sabre > 1)
                {
                    
                    stream = assembly.GetManifestResourceStream("Cacadeira.Sons.Mediumswing1.wav");
                    som1.Stream = stream;
                }
                else
                {
                    stream = assembly.GetManifestResourceStream("Cacadeira.Sons.Sabreswing1.wav");
                    som1.Stream = stream;
                }
            }
            else
            {
                int numero;
                // Next(3) gives 0, 1 or 2, so each of the three clash sounds is equally likely.
                numero = random.Next(3);
                if (numero == 0)
                {
                    stream = assembly.GetManifestResourceStream("Cacadeira.Sons.sabreclash.wav");
                    som1.Stream = stream;
                }
                if (numero == 1)
                {
                    stream = assembly.GetManifestResourceStream("Cacadeira.Sons.bodyclash1.wav");
                    som1.Stream = stream;
                }
                if (numero == 2)
                {
                    stream = assembly.GetManifestResourceStream("Cacadeira.Sons.bodyclash2.wav");
                    som1.Stream = stream;
                }

            }
            som1.LoadAsync();
           
            // PlaySync keeps this thread busy until the sound ends, so sons_sabre stays raised for the
            // whole playback.
            som1.PlaySync();
            som1.Dispose();
            Interlocked.Decrement(ref sons_sabre);


        }
        /// <summary>
        /// Método que toca o som do murro
        /// </summary>
        private void toca_som_murro()
        {
            Assembly assembly;
            Stream stream;
            if (this.arma == 7)
            {
                Random random = new Random();
                // Next(2) + 1 gives 1 or 2, choosing slap1.wav or slap2.wav.
                int numero = random.Next(2) + 1;
                assembly = Assembly.GetExecutingAssembly();
                stream = assembly.GetManifestResourceStream("Cacadeira.Sons.slap" + numero + ".wav");
                SoundPlayer som1 = new SoundPlayer();
                som1.Stream = stream;
                som1.LoadAsync();
                som1.Play();
            }
            else
            {
                assembly = Assembly.GetExecutingAssembly();
                stream = assembly.GetManifestResourceStream("Cacadeira.Sons.punch0.wav");
                SoundPlayer som = new SoundPlayer();
                som.Stream = stream;
                som.LoadAsync();
                som.Play();
            }
        }
        /// <summary>
        /// Método que toca a "voz" dos objectos
        /// </summary>
        private void toca_som()
        {
            Assembly assembly;
            Stream stream;
            Random random = new Random();
            // Next(12) gives 0 to 11, and only 0 to 3 play a line, so a voice follows about one
            // hit in three. The number also picks the file, for example box2_hum.wav or sexy2.wav.
            int numero = random.Next(12);
            switch (numero)
            {

                case 0:
                case 1:
                case 2:
                case 3:

                    if (this.arma == 4)
                    {
                        assembly = Assembly.GetExecutingAssembly();
                        stream = assembly.GetManifestResourceStream("Cacadeira.Sons.box" + numero + "_hum.wav");
                        SoundPlayer som1 = new SoundPlayer();
                        som1.Stream = stream;
                        som1.LoadAsync();
                        som1.Play();
                    }
                    if (this.arma == 7)
                    {
                        assembly = Assembly.GetExecutingAssembly();
                        stream = assembly.GetManifestResourceStream("Cacadeira.Sons.sexy" + numero + ".wav");
                        SoundPlayer som1 = new SoundPlayer();
                        som1.Stream = stream;
                        som1.LoadAsync();
                        som1.Play();
                    }
                    break;
            }
        }

        /// <summary>
        /// Método que reinicia o temporizador de frames
        /// </summary>
        /// <param name="sender">parametro do emissor do evento</param>
        /// <param name="e">detalhes do evento</param>
      
        private void menuItemStart_Click(object sender, EventArgs e)
        {
            this.timer.Interval = 75;

            this.timer.Enabled = true;
            
            
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
           
            // lado toggles between 1 and 2. For boxing it swaps the right-hand and left-hand
            // images. For the pistol and slap it changes only the "Treat" label, which gates the
            // extra voice lines.
            if (lado == 1)
            {
                
                lado = 2;
                
                if (arma == 4 || arma ==7 || this.arma==1)
                {
                    if (arma == 4)
                    {
                        mainMenu1.MenuItems[1].Text = "Right Hand";
                        this.img.Dispose();
                        this.img1.Dispose();
                        this.img = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".Box_esq.jpg"));
                        this.img1 = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".Box_esq_hit.jpg"));
                    }
                    else{
                    mainMenu1.MenuItems[1].Text = "\"Treat\" On";
                    
                    }
                }
                this.Invalidate();
                



            }
            else
            {
                lado = 1;
                switch (this.arma)
                {
                    case 1:
                    case 7:
                        mainMenu1.MenuItems[1].Text = "\"Treat\" Off";
                        
                        break;
                    case 4:
                        mainMenu1.MenuItems[1].Text = "Left Hand";
                        this.img.Dispose();
                        this.img1.Dispose();
                        this.img = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".Box_dir.jpg"));
                        this.img1 = new System.Drawing.Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream("Cacadeira.Imagens" + ecran_path + ".Box_dir_hit.jpg"));
                        this.Invalidate();
                        break;
                
                }
            }

        }
        /// <summary>
        /// Método para tratar de um clique que não esteja ligado a um botão (menu principal)
        /// </summary>
        /// <param name="sender">parametro do emissor do evento</param>
        /// <param name="e">detalhes do evento</param>
        private void BounceForm_MouseDown(object sender, MouseEventArgs e)
        {
            // A tap advances the pistol one step, in the same order and with the same sounds as
            // the sensor path: 0 to 1, then 2, then 3. OnPaint returns state 3 to 0.
            if (this.arma == 1)
            {
                switch (this.estado)
                {


                    case 0:


                        this.Invalidate();
                        Assembly assembly;
                Stream stream;
                assembly = Assembly.GetExecutingAssembly();
                stream = assembly.GetManifestResourceStream("Cacadeira.Sons.2.wav");
                som.Stream = stream;
                som.Load();
                som.Play();
                this.estado = 1;
               
                        break;
                    case 1:
                        this.Invalidate();
                         assembly = Assembly.GetExecutingAssembly();
                         stream = assembly.GetManifestResourceStream("Cacadeira.Sons.1.wav");
                         som.Stream = stream;
                         som.Load();
                         som.Play();
                         estado = 2;

                        break;
                    case 2:
                        this.Invalidate();
                        assembly = Assembly.GetExecutingAssembly();
                        stream = assembly.GetManifestResourceStream("Cacadeira.Sons.3.wav");
                        som.Stream = stream;
                        som.Load();
                        som.Play();
                        estado = 3;
                        break;

                }

                
            }

            if (this.arma == 2)
            {

                this.som.PlayLooping();
                this.estado = 1;
                this.Invalidate();

            }
            if (this.arma == 3)
            {
                
                this.estado = 1;
                this.Invalidate();
                this.som.Play();
                
            }
            if (this.arma == 4)
            {
                
                this.estado = 1;
                this.Invalidate();

                Thread thread1 = new Thread(new ThreadStart(toca_som_murro));
                thread1.Start();
                Thread thread = new Thread(new ThreadStart(toca_som));
                thread.Start();

            }
            if (this.arma == 5)
            {
                
                // State 1 plays a swing. After 100 ms, state 2 plays a clash, and each thread
                // reads estado when it starts.
                this.estado = 1;
                
                Thread thread = new Thread(new ThreadStart(toca_sabre));
                thread.Start();
                Thread.Sleep(100);
                this.estado = 2;
                thread = new Thread(new ThreadStart(toca_sabre));
                thread.Start();
                             
                
            }
            if (this.arma == 6)
            {
                // The taser starts only from rest. The light, looping sound and 200 ms timer run
                // until the touch is released. The timer drives the non-sensor image cycle,
                // because item 6 never reads the sensor.
                if (this.estado == 0 && this.orient==1)
                {



                    this.estado = 1;
                    this.timer.Enabled = true;
                    this.timer.Interval = 200;
                    led.SetLedStatus(LED.Status.ON);
                    this.Invalidate();
                    som.PlayLooping();
                }
            }
            if (this.arma == 7 && this.orient == 1)
            {
               
                this.estado = 1;
                this.Invalidate();
                Thread thread = new Thread(new ThreadStart(toca_som_murro));
                thread.Start();
                if (lado == 1)
                {
                    Thread thread1 = new Thread(new ThreadStart(toca_som));
                    thread1.Start();

                }

            }
            if (this.arma == 8)
            {
                if (this.estado == 0 && this.orient == 1)
                {
                    this.estado = 1;
                    this.timer.Enabled = true;
                    this.timer.Interval = 100;
                    this.Invalidate();
                   
                    som.PlayLooping();
                }
            }
            if (this.arma == 9 && this.orient == 1)
            {
                // While held, the chainsaw switches to the cutting loop on som1 and a 50 ms
                // animation. MouseUp restores the 350 ms idle loop.
                this.estado = 1;
                this.timer.Enabled = true;
                this.timer.Interval = 50;
                this.Invalidate();
                this.som1.PlayLooping();
                som.Stop();
            }
                if (this.arma == 10 && this.orient == 1)
                {
                    led.SetLedStatus(LED.Status.ON);
                    this.som1.PlayLooping();
                    som.Stop();

                }

            if (this.arma == 11 && orient == 1)
            {
                // Spray plays only while held. The 50 ms timer alternates the images through the
                // flag checked in the tick.
                this.flag_animacao_on = true;
                this.som1.PlayLooping();
                this.timer.Enabled = true;
                this.timer.Interval = 50;
            }
            if (this.arma == 12 && orient == 1)
            {
                // The storm flag lets one 0, 1, 2 image cycle run, on either tick branch.
                this.flag_animacao_on = true;
                this.Invalidate();

                this.timer.Enabled = true;
                this.timer.Interval = 50;
                this.som.Play();

            }
            
        }
        
        /// <summary>
        /// Método para tratar de um clique que não esteja ligado a um botão (menu principal)
        /// </summary>
        /// <param name="sender">parametro do emissor do evento</param>
        /// <param name="e">detalhes do evento</param>
        private void BounceForm_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.arma == 2)
            {
                this.som.Stop();
                this.estado = 0;
                this.Invalidate();   

            }
            if (this.arma == 3)
            {
               
                this.estado = 0;
                this.Invalidate();

            }
            if (this.arma == 4)
            {

                this.estado = 0;
                this.Invalidate();

            }
            if (this.arma == 5)
            {
                this.estado = 0;
                this.Invalidate();

                
            
            }
            if (this.arma == 6)
            {

                this.estado = 0;
                this.timer.Enabled = false;
                led.SetLedStatus(LED.Status.OFF);
                this.Invalidate();
                this.som.Stop();
            }
            if (this.arma == 7)
            {

                this.estado = 0;
                this.Invalidate();
            }
            if (this.arma == 8)
            {
                this.estado = 0;
                this.timer.Enabled = false;
                this.Invalidate();
                this.som.Stop();
            }
            // Releasing the chainsaw slows the animation to the idle rate and swaps the loops
            // back. The state is left unchanged.
            if (this.arma == 9)
            {
                this.timer.Interval = 350;
                this.Invalidate();
                som1.Stop();
                this.som.PlayLooping();
            }

            if (this.arma == 10)
            {
                led.SetLedStatus(LED.Status.OFF);
                som1.Stop();
                this.som.PlayLooping();
            }
            if (this.arma == 11)
            {
                this.flag_animacao_on = false;
                this.estado = 0;
                this.Invalidate();
                // With a sensor the timer keeps running, so shakes still play the spray. Without
                // one there is nothing left for the timer to do.
                if (!this.useGSensor)
                {
                    this.timer.Enabled = false;
                }
                som1.Stop();
            }
        }


        protected override void Dispose(bool disposing)
        {
            // container is only disposed when disposing is true and it was created.
            if (disposing && (container != null))
            {
                container.Dispose();
            }
            // The sensor and the loaded images are released with the form.
            if (disposing)
            {
                sensor?.Dispose();
                img?.Dispose();
                img1?.Dispose();
                img2?.Dispose();
                img3?.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItemClose = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.timer = new System.Windows.Forms.Timer();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItemClose);
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            // 
            // menuItemClose
            // 
            this.menuItemClose.Text = "Close";
            this.menuItemClose.Click += new System.EventHandler(this.menuItemClose_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "Right";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // timer
            // 
            this.timer.Interval = 50;
            this.timer.Tick += new System.EventHandler(this._frameTimer_Tick);
            // 
            // BounceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 294);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 0);
            this.Menu = this.mainMenu1;
            this.Name = "BounceForm";
            this.Text = "ShootMe!";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BounceForm_MouseUp);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BounceForm_MouseDown);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.CanvasForm_Closing);
            this.ResumeLayout(false);

        }
    }
}
