/*
 * Holds the game's shared state as one partial class: the textures, sprite-sheet animation
 * counters, parallax strips, sounds, fonts, buttons and health values that the loading code fills
 * and that every level, menu and pause screen reads and changes. The constructor sets up the
 * graphics device, frame rate, orientation and gestures. Initialize calls loadStates before
 * base.Initialize, and the framework then runs LoadContent to fill the textures, rectangles and
 * frame sizes declared here. A single state value, gameState, picks which menu, stage list, level,
 * result page or help screen is active.
 */
using System;
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using Android.Media;

namespace Survivor_World
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Game
    {
        /// <summary>
        /// Created in the constructor; the game class must own it before the device exists, so
        /// LoadContent can later build the SpriteBatch from GraphicsDevice.
        /// </summary>
        GraphicsDeviceManager graphics;
        /// <summary>
        /// Built in LoadContent, because it needs a live GraphicsDevice, which the constructor does
        /// not have yet.
        /// </summary>
        SpriteBatch spriteBatch;

        //Level 5
        Texture2D TorchC;
        /// <summary>
        /// Animated sprites all follow this layout: a sheet texture, a position, a per-frame delay
        /// with its running counter, a current frame index, a frame size and two rectangles.
        /// LoadContent sets the frame size by dividing the sheet width by its frame count, here 15.
        /// </summary>
        Vector2 torchPos;
        Texture2D Torch;
        double torchAnimationDelay = 0.1, currentTorchAnimationDelay;
        int torchCurrentFrame;
        int torchFrameWidth, torchFrameHeight;
        Rectangle torchRectangle, torchll;


        //SOUNDS
        public Song backGrounSound;
        /// <summary>
        /// LoadContent fills these songs; several of them load the same asset name, so they are not
        /// all different tracks.
        /// </summary>
        public Song backGrounSound1;
        public Song backGrounSound2;
        public Song backGrounSound3;
        public Song backGrounSound4;
        public Song backGrounSound5;
        public Song backGrounSound6;
        public Song backGrounSound7;
        public Song backGrounSound8;
        public Song backGrounSound9;
        /// <summary>
        /// Short effects loaded once in LoadContent.
        /// </summary>
        public SoundEffect jumpSound, finalSound, hehe, dino, ohhhh, springSound, gem, expSound, click, witchSound;

        /// <summary>
        /// Starts at zero.
        /// </summary>
        int soundCount = 0;

        /// <summary>
        /// Textures filled in LoadContent; sPoint and ePoint load the same asset.
        /// </summary>
        Texture2D sai1, sai2, gameCmpleted, sPoint, ePoint, gr1, gr2, gr3, gr4, gr5, gr6, gr7, gr8, gr9, gr10;

        /// <summary>
        /// One of two Random instances in this class; mRandom is the other.
        /// </summary>
        Random r = new Random();

        sparks spark = new sparks();

        /// <summary>
        /// Starts at zero.
        /// </summary>
        TimeSpan counter7 = TimeSpan.Zero;

        Texture2D gameOverImg;
        /// <summary>
        /// Built in LoadContent at (500, 280) in the 800x480 virtual space.
        /// </summary>
        cButton overButton;

        public SpriteFont finalScore;

        Texture2D helpImage;

        /// <summary>
        /// Starts false, so a new game opens unpaused.
        /// </summary>
        bool isPaused = false;

        Texture2D pauseTexture, levelCompleted;

        TimeSpan levelCounter;


        /// <summary>
        /// Five coin groups with the d suffix mirror the four unsuffixed coin groups below;
        /// LoadContent gives each sheet a frame width of texture width / 7.
        /// </summary>
        Vector2 coinPosd1;
        Texture2D coind1;
        double coinAnimationDelayd1 = 0.1, currentCoinAnimationDelayd1;
        int coinCurrentFramed1;
        int coinFrameWidthd1, coinFrameHeightd1;
        Rectangle coinRectangled1, coinlld1;

        Vector2 coinPosd2;
        Texture2D coind2;
        double coinAnimationDelayd2 = 0.1, currentCoinAnimationDelayd2;
        int coinCurrentFramed2;
        int coinFrameWidthd2, coinFrameHeightd2;
        Rectangle coinRectangled2, coinlld2;

        Vector2 coinPosd3;
        Texture2D coind3;
        double coinAnimationDelayd3 = 0.1, currentCoinAnimationDelayd3;
        int coinCurrentFramed3;
        int coinFrameWidthd3, coinFrameHeightd3;
        Rectangle coinRectangled3, coinlld3;

        Vector2 coinPosd4;
        Texture2D coind4;
        double coinAnimationDelayd4 = 0.1, currentCoinAnimationDelayd4;
        int coinCurrentFramed4;
        int coinFrameWidthd4, coinFrameHeightd4;
        Rectangle coinRectangled4, coinlld4;

        Vector2 coinPosd5;
        Texture2D coind5;
        double coinAnimationDelayd5 = 0.1, currentCoinAnimationDelayd5;
        int coinCurrentFramed5;
        int coinFrameWidthd5, coinFrameHeightd5;
        Rectangle coinRectangled5, coinlld5;

        /// <summary>
        /// Coin sheets split into 7 frames each, with the same 0.1 default delay as the other
        /// sprites.
        /// </summary>
        Vector2 coinPos;
        Texture2D coin;
        double coinAnimationDelay = 0.1, currentCoinAnimationDelay;
        int coinCurrentFrame;
        int coinFrameWidth, coinFrameHeight;
        Rectangle coinRectangle, coinll;

        Vector2 coinPos1;
        Texture2D coin1;
        double coinAnimationDelay1 = 0.1, currentCoinAnimationDelay1;
        int coinCurrentFrame1;
        int coinFrameWidth1, coinFrameHeight1;
        Rectangle coinRectangle1, coinll1;

        Vector2 coinPos2;
        Texture2D coin2;
        double coinAnimationDelay2 = 0.1, currentCoinAnimationDelay2;
        int coinCurrentFrame2;
        int coinFrameWidth2, coinFrameHeight2;
        Rectangle coinRectangle2, coinll2;

        Vector2 coinPos3;
        Texture2D coin3;
        double coinAnimationDelay3 = 0.1, currentCoinAnimationDelay3;
        int coinCurrentFrame3;
        int coinFrameWidth3, coinFrameHeight3;
        Rectangle coinRectangle3, coinll3;

        /// <summary>
        /// Health bar rectangles and visibility flags, one set per dragon.
        /// </summary>
        Rectangle dragonhealthRect1, dragonhealthRect2, dragonhealthRect3;
        Texture2D dragonhealthTexture1, dragonhealthTexture2, dragonhealthTexture3;
        bool dragonVisible1, dragonVisible2, dragonVisible3;

        public SpriteFont dragonHealthFont1, dragonHealthFont2, dragonHealthFont3;




        /// <summary>
        /// Each dragon starts at 100 health.
        /// </summary>
        double dragonhealth1 = 100, dragonhealth2 = 100, dragonhealth3 = 100;

        /// <summary>
        /// Each set of nine scrolling strips matches textures loaded in LoadContent; the strips are
        /// built in pairs at x 0 and x 800 so two copies sit side by side.
        /// </summary>
        scrolling scdlll1, scdlll2, scdlll3, scdlll5, scdlll6, scdlll7, scdlll8, scdlll11, scdlll12;

        Texture2D DLLLbackGroundImage;
        Texture2D DLLLlayer7;
        Texture2D DLLLLayer1;
        Texture2D DLLLl3Image;
        Texture2D DLLLl4Image;

        Vector2 dragPos;
        Texture2D dragon;
        double dragonAnimationDelay = 0.1, currentdragonAnimationDelay;
        int dragonCurrentFrame;
        int dragonFrameWidth, dragonFrameHeight;
        Rectangle dragonRectangle, dragonll;

        Vector2 dragPos1;
        Texture2D dragon1;
        double dragonAnimationDelay1 = 0.1, currentdragonAnimationDelay1;
        int dragonCurrentFrame1;
        int dragonFrameWidth1, dragonFrameHeight1;
        Rectangle dragonRectangle1, dragonll1;

        Vector2 dragPos2;
        Texture2D dragon2;
        double dragonAnimationDelay2 = 0.1, currentdragonAnimationDelay2;
        int dragonCurrentFrame2;
        int dragonFrameWidth2, dragonFrameHeight2;
        Rectangle dragonRectangle2, dragonll2;

        /// <summary>
        /// Public so other classes can read or change the speed.
        /// </summary>
        public float dragVel = 0.1f;

        /// <summary>
        /// Only ballDown starts true, so the ball's first direction flag is down.
        /// </summary>
        bool ballUp;
        bool ballDown = true;

        int xx1;
        Rectangle explodeRectangle1, explodeLLRectangle1;
        double explodeAnimationDelay1 = 0.1;
        bool isHit1 = false;
        Texture2D explode1;
        double explodeCurrentAnimationDelay1;
        int explodeCurrentFrame1;
        int explodeFrameWidth1, explodeFrameHeight1;
        Vector2 explodePos1;
        /// <summary>
        /// Both components are 150, so the vector's length is about 212 (150 times the square root
        /// of 2).
        /// </summary>
        Vector2 ballSpeed1 = new Vector2(150, 150);
        float speed1 = 200;

        Texture2D bombImage1;
        Rectangle bombRectangle1;

        Texture2D ghostTree1;
        Rectangle ghostTreeRectangle1;

        Texture2D ballImage1;
        Rectangle ballRectangle1;
        Vector2 ballPosition1;

        Texture2D aimImage1;
        Rectangle aimRectangle1;
        Vector2 aimPosition1;
        bool ismoved1 = false;
        bool pressed1;
        float elapsed1;
        Rectangle blankRectangle1;
        /// <summary>
        /// Starts at 100, like the other health values.
        /// </summary>
        double health1 = 100;


        /// <summary>
        /// Public; LoadContent adds 20 PBullet instances.
        /// </summary>
        public List<PBullet> bullets = new List<PBullet>();

        /// <summary>
        /// Starts empty.
        /// </summary>
        private List<enemy> enemyList = new List<enemy>();
        TimeSpan counter1111 = TimeSpan.Zero;
        bool ballIntersect1 = false;

        scrolling scdll1, scdll2, scdll3, scdll5, scdll6, scdll7, scdll8, scdll11, scdll12;

        Texture2D DLLbackGroundImage;
        Texture2D DLLlayer7;
        Texture2D DLLLayer1;
        Texture2D DLLl3Image;
        Texture2D DLLl4Image;


        scrolling scdl1, scdl2, scdl3, scdl5, scdl6, scdl7, scdl8, scdl11, scdl12;

        Texture2D DLbackGroundImage;
        Texture2D DLlayer7;
        Texture2D DLLayer1;
        Texture2D DLl3Image;
        Texture2D DLl4Image;

        Rectangle healthRect1;
        Texture2D WitchhealthTexture;
        Texture2D bulletTexture;
        bool witchVisible;
        public SpriteFont witchHealthFont;


        scrolling scd1, scd2, scd3, scd5, scd6, scd7, scd8, scd11, scd12;

        Texture2D DbackGroundImage;
        Texture2D Dlayer7;
        Texture2D DLayer1;
        Texture2D Dl3Image;
        Texture2D Dl4Image;

        Texture2D cactusTexture;
        Rectangle cactusRectangle;
        float cacVel = 0.2f;


        Texture2D lev5back;
        Texture2D lev5tile1, lev5tile2;
        scrolling scdLevel51, scdLevel52;

        Texture2D tileObstacle;
        Rectangle tileObsRectangle;


        /// <summary>
        /// position starts at (50, 50) in Initialize, and LoadContent sets it to the same value
        /// again.
        /// </summary>
        Vector2 velocity, position;
        Texture2D tile5, tile6, tile7;
        Rectangle tile5Rectangle, tile6Rectangle, tile7Rectangle;
        bool tile5Visible;



        Texture2D tile1, tile2, tile3, tile4;
        Rectangle mTile1, mTile2, mTile3, mtile4;

        Vector2 explodePoslev51;
        Texture2D bombImagelev51;
        Rectangle bombRectanglelev51;

        Vector2 explodePoslev52;
        Texture2D bombImagelev52;
        Rectangle bombRectanglelev52;


        Texture2D longTile;
        Rectangle longTileRectangle;

        int xx;
        Rectangle explodeRectangle, explodeLLRectangle;
        double explodeAnimationDelay = 0.1;
        bool isHit = false;
        Texture2D explode;
        double explodeCurrentAnimationDelay;
        int explodeCurrentFrame;
        int explodeFrameWidth, explodeFrameHeight;
        Vector2 explodePos;


        Texture2D backGroundImage3;
        Texture2D layer73;
        Texture2D Layer13;
        Texture2D l3Image3;
        Texture2D l4Image3;
        scrolling sc133, sc233, sc333, sc533, sc633, sc733,
            sc833, sc1133, sc1233;


        /// <summary>
        /// Same starting values as ballSpeed1 and speed1.
        /// </summary>
        Vector2 ballSpeed = new Vector2(150, 150);
        float speed = 200;
        Texture2D bombImage;
        Rectangle bombRectangle;

        Texture2D ghostTree;
        Rectangle ghostTreeRectangle;

        Texture2D ballImage;
        Rectangle ballRectangle;
        Vector2 ballPosition;

        Texture2D aimImage;
        Rectangle aimRectangle;
        Vector2 aimPosition;
        bool ismoved = false;
        bool pressed;
        float elapsed;
        Rectangle blankRectangle;

        Texture2D woodCut;
        TimeSpan counter111 = TimeSpan.Zero;
        bool ballIntersect = false;
        bool ghostTreeVisible;

        Texture2D springTexture;
        int springCurrentFrame;
        double currentSpringAnimationDelay;
        int SpringFrameWidth, SpringFrameHeight;
        Rectangle springRectangle, springLLRectangle;
        Vector2 springPos;
        public float springVel = 0.1f;


        Texture2D backGroundImage2;
        Texture2D layer72;
        Texture2D Layer12;
        Texture2D l3Image2;
        Texture2D l4Image2;
        scrolling sc122, sc222, sc322, sc522, sc622, sc722,
            sc822, sc1122, sc1222, sc19, sc20;

        particleGenerator rain;
        Texture2D wallTexture;
        Rectangle wallRectangle;

        Texture2D sideWall;
        Rectangle sidWallRctangle;


        /// <summary>
        /// 0.05 is half the 0.1 delay used by the other sprites, so this animation's frames change
        /// twice as often by the same measure.
        /// </summary>
        double dogAnimationDelay = 0.05, currentdogAnimationDelay;
        int dogCurrentFrame;
        int dogFrameWidth, dogFrameHeight;
        Vector2 dogPos;
        Rectangle dogRectangle, dogLLRect;
        Texture2D dogTexture;
        bool isCollding;
        public float dogVel = 0.7f;
        /// <summary>
        /// Second Random instance.
        /// </summary>
        private Random mRandom = new Random();

        /// <summary>
        /// Starts at zero.
        /// </summary>
        public int level4Score;
        public int PlayerScore;
        /// <summary>
        /// The lowercase property passes straight through to the public PlayerScore field, so
        /// writing either one changes the same value.
        /// </summary>
        public int playerScore { get { return PlayerScore; } set { PlayerScore = value; } }
        /// <summary>
        /// Wraps the private hit field, which starts false.
        /// </summary>
        public bool Hit { get { return hit; } set { hit = value; } }

        Texture2D healthTexture;
        Rectangle healthRect;


        /// <summary>
        /// Starts at 100.
        /// </summary>
        double health = 100;

        public SpriteFont scoreFont;
        public SpriteFont MenuFont;
        public SpriteFont healthFont;

        Texture2D mHoney;
        Rectangle mHoneyPosition;
        public float mVelocityX = 0.2f;
        Texture2D mJackFruit;
        Rectangle mJackPosition;

        Texture2D mBomb;
        Rectangle mBombPosition;

        Texture2D mArrow;
        Rectangle mArrowPosition;

        Rectangle fireRectangle11;

        Rectangle fireRectangle;
        int fireFrameWidth, fireFrameHeight;
        Vector2 firePos;
        Texture2D scW1;



        bool ontille1 = false;
        bool tileJump1 = false;

        //Background elements

        Texture2D backGroundImage;
        Texture2D layer7;
        Texture2D Layer1;

        Texture2D l3Image;
        Texture2D l4Image;

        scrolling sc1, sc2, sc3, sc5, sc6, sc7,
            sc8, sc11, sc12;

        bool hit = false;
        double playerAnimationDelay = 0.1, currentPlayerAnimationDelay;
        int playerCurrentFrame;
        int runFrameWidth, runFrameHeight;
        Rectangle playerRectangle, ll;
        Vector2 charPos;
        Texture2D player;

        Texture2D playerJump;
        int jumpFrameWidth, jumpFrameHeight;
        bool jumped;
        float startY;
        float jumpspeed;



        Rectangle mTileTexture;
        Texture2D tileTexture;

        /// <summary>
        /// LoadContent adds 8 textures to this list in order from asset "0" to "7", so an index
        /// matches its frame number.
        /// </summary>
        public List<Texture2D> exp = new List<Texture2D>();

        /// <summary>
        /// Virtual design resolution; LoadContent divides the real display size by it to get the
        /// scale.
        /// </summary>
        Vector2 baseScreenSize = new Vector2(800, 480);
        /// <summary>
        /// Holds zeros until LoadContent replaces it with the screen-scaling matrix.
        /// </summary>
        Matrix globalTransformation = new Matrix();
        int currentexplosion;

        Vector2 pos;



        Texture2D menubackground;
        Texture2D jungleStageBGround;
        Texture2D desertStageBGround;
        /// <summary>
        /// Constructed in LoadContent; the level buttons get their Click handlers there.
        /// </summary>
        cButton bPlay, bExit, mVolBut, mHelp, btnPlay, btnExit, jungle, desert,
            l1, l2, l3, l4, l5, d1, d2, d3, d4, d5;
        Texture2D lock2,lock3,lock4,lock5, dlock1, dlock2, dlock3, dlock4, dlock5, muteVol;
        /// <summary>
        /// Every flag starts false.
        /// </summary>
        bool playClicked, helpClicked, pbuttonclicked, jungleClick, desertClick,
            isLev1Clicked, isLev2Clicked, isLev3Clicked, isLev4Clicked, isLev5Clicked,
            isDesLev1Clicked, isDesLev2Clicked, isDesLev3Clicked, isDesLev4Clicked, isDesLev5Clicked;

        /// <summary>
        /// Every completion flag starts false until code sets it.
        /// </summary>
        bool lev1Completed, lev2Completed, lev3Completed, lev4Completed, lev5Completed,
            deslev1Completed,deslev2Completed, deslev3Completed,deslev4Completed,deslev5Completed;

        /// <summary>
        /// Each value names one screen: menus, the two stage lists, five jungle and five desert
        /// levels, their completed and failed pages, and help.
        /// </summary>
        enum state { menu, Play, Junglestages, PauseMenu, exitPage, jungleLevel1, gameOver, jungleLevel2, jungleLevel3, jungleLevel4, jungleLevel5, Lev1Completed, Lev2Completed,
            Lev3Completed,Lev4Completed,Lev5Completed,
            d1Completed,d2Completed,d3Completed,d4Completed,d5Completed,
            DesertStages,desertLevel1,deserLevel2,desertLevel3,desertLevel4, desertLevel5,  lev1Failed,lev2Failed,lev3Failed,lev4Failed,lev5Failed,
            dlev1Failed,dlev2Failed,dlev3Failed,dlev4Failed, help
        };


        /// <summary>
        /// Until assigned, holds menu, the enum's zero value.
        /// </summary>
        state gameState;

        /// <summary>
        /// Constructor.
        /// </summary>
        public Game1()
        {
            // The manager has to be created in the constructor so the framework can build the
            // device before Initialize.
            graphics = new GraphicsDeviceManager(this);
            // Content.Load looks up asset names relative to this folder.
            Content.RootDirectory = "Content";

            // 333333 ticks is about 33.3 ms, so Update is aimed at about 30 frames per second
            // (10,000,000 ticks per second / 333333).
            TargetElapsedTime = TimeSpan.FromTicks(333333);
            // While the game is inactive, it sleeps this long between frames.
            InactiveSleepTime = TimeSpan.FromSeconds(1);
            // Runs full screen and locks the display to LandscapeLeft.
            graphics.IsFullScreen = true;
            graphics.SupportedOrientations = DisplayOrientation.LandscapeLeft;
            // TouchPanel reports only these three gesture types.
            TouchPanel.EnabledGestures = GestureType.VerticalDrag | GestureType.HorizontalDrag | GestureType.Tap;
        }

        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load any non-graphic
        /// related content.  Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        /// </summary>
        protected override void Initialize()
        {
            // Runs before base.Initialize, so it runs before LoadContent and cannot rely on any
            // loaded texture.
            loadStates();
            // LoadContent sets the same value again.
            position = new Vector2(50, 50);
            // Torch starts at (700, 300) in the 800x480 virtual space.
            torchPos = new Vector2(700, 300);
            // base.Initialize calls LoadContent, which fills every texture, rectangle and frame
            // size declared in this class.
            base.Initialize();
        }

        /// <summary>
        /// Starts at zero.
        /// </summary>
        TimeSpan counter = TimeSpan.Zero;
        /// <summary>
        /// Its content is loaded through b.load in LoadContent.
        /// </summary>
        bat b = new bat();

        /// <summary>
        /// Name of a text file.
        /// </summary>
        private string filename = "newText.txt";
    }
}
