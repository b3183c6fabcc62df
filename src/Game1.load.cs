/*
 * Loads everything the game draws and plays, then wires up its menu input. It creates the
 * SpriteBatch and derives a scale matrix that maps the 800x480 design space onto the real display.
 * It then loads textures, songs, sound effects and fonts, and builds buttons and rectangles at
 * fixed positions. Each parallax background is set up as pairs of scrolling strips placed at x 0
 * and x 800, and each animation's frame size comes from dividing its sheet width by a fixed frame
 * count. Last, it subscribes the button Click handlers and adds 20 PBullet objects to the bullets
 * list. The framework calls it during base.Initialize, after loadStates has already run.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.GamerServices;
using Android.Content;
using Android.Widget;
using Android.Content.PM;
using Android.Views;
using Android.Gms.Ads;
using Android.App;
namespace Survivor_World
{
    /// <summary>
    /// This is the main type for your game.
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Runs after the graphics device exists. Many rectangles and frame sizes read a texture's
        /// Width or Height, so each has to come after its texture is loaded.
        /// </summary>
        protected override void LoadContent()
        {
            // Needs GraphicsDevice, which is why it is created here rather than in the
            // constructor.
            spriteBatch = new SpriteBatch(GraphicsDevice);

            //to resolve screen resolution

            float horScaling = GraphicsAdapter.DefaultAdapter.CurrentDisplayMode.Width / baseScreenSize.X;
            // calculates our vertical ratio
            float verScaling = GraphicsAdapter.DefaultAdapter.CurrentDisplayMode.Height / baseScreenSize.Y;
            // Scale per axis is display size over the 800x480 base; a 1280x720 display gives 1.6
            // across and 1.5 down, so the picture stretches to fill the screen rather than keeping
            // its aspect. Z stays 1 so depth is left as it is.
            Vector3 screenScalingFactor = new Vector3(horScaling, verScaling, 1); //creates our final vector
            // Stored in globalTransformation so drawing can use 800x480 coordinates that land on
            // the real screen.
            globalTransformation = Matrix.CreateScale(screenScalingFactor);

            // All positions below are in the 800x480 virtual space that globalTransformation
            // scales.
            menubackground = this.Content.Load<Texture2D>("back1");

            // Play, exit and volume buttons stack in one column at x 370.
            bPlay = new cButton(Content.Load<Texture2D>("play"), new Vector2(370, 140));

            bExit = new cButton(Content.Load<Texture2D>("exit"), new Vector2(370, 220));

            mVolBut = new cButton(Content.Load<Texture2D>("vol"), new Vector2(370, 290));

            mHelp = new cButton(Content.Load<Texture2D>("helpButton"), new Vector2(0, 37));
            // The jungle and desert buttons start at x 800, the right edge of the 800-wide virtual
            // screen.
            jungle = new cButton(Content.Load<Texture2D>("j"),new Vector2(800,120));
            desert = new cButton(Content.Load<Texture2D>("dd"),new Vector2(800,250));

            //spark loading
            spark.load(this.Content);

            // Each level button past the first has its own lock texture field, but all of them
            // load "lock11". ContentManager returns the cached instance when the same asset name
            // is loaded again.
            l1 = new cButton(Content.Load<Texture2D>("l1"), new Vector2(200, 40));
            l2 = new cButton(Content.Load<Texture2D>("l2"), new Vector2(50, 120));
            lock2 = Content.Load<Texture2D>("lock11");
            l3 = new cButton(Content.Load<Texture2D>("l3"), new Vector2(250, 190));
            lock3 = Content.Load<Texture2D>("lock11");
            l4 = new cButton(Content.Load<Texture2D>("l4"), new Vector2(500, 270));
            lock4 = Content.Load<Texture2D>("lock11");
            l5 = new cButton(Content.Load<Texture2D>("l5"), new Vector2(150, 400));
            lock5 = Content.Load<Texture2D>("lock11");

            // The desert buttons reuse the jungle level textures and exact positions, so both
            // stage screens share one layout; unlike the jungle set, the first desert level also
            // gets a lock texture.
            d1 = new cButton(Content.Load<Texture2D>("l1"), new Vector2(200, 40));
            dlock1 = Content.Load<Texture2D>("lock11");
            d2 = new cButton(Content.Load<Texture2D>("l2"), new Vector2(50, 120));
            dlock2 = Content.Load<Texture2D>("lock11");
            d3 = new cButton(Content.Load<Texture2D>("l3"), new Vector2(250, 190));
            dlock3 = Content.Load<Texture2D>("lock11");
            d4 = new cButton(Content.Load<Texture2D>("l4"), new Vector2(500, 270));
            dlock4 = Content.Load<Texture2D>("lock11");
            d5 = new cButton(Content.Load<Texture2D>("l5"), new Vector2(150, 400));
            dlock5 = Content.Load<Texture2D>("lock11");

            helpImage = Content.Load<Texture2D>("helpImage");
            jungleStageBGround = Content.Load<Texture2D>("junStages");
            desertStageBGround = Content.Load<Texture2D>("desertStage");

            gameOverImg = Content.Load<Texture2D>("gameOver");
            // The game-over screen's button sits at (500, 280).
            overButton = new cButton(Content.Load<Texture2D>("overButton"),new Vector2(500,280));

            gameCmpleted = Content.Load<Texture2D>("gameCompleted");

            //for sound

            backGrounSound = Content.Load<Song>("Congo");
            // backGrounSound1 and backGrounSound3 both load "RainMusic", and three desert songs
            // load "desLev1Song", so those fields hold the same track.
            backGrounSound1 = Content.Load<Song>("RainMusic");
            backGrounSound2 = Content.Load<Song>("Parakeet");
            backGrounSound3 = Content.Load<Song>("RainMusic");
            backGrounSound4 = Content.Load<Song>("level5Sound");
            backGrounSound5 = Content.Load<Song>("arabicdrums");
            backGrounSound6 = Content.Load<Song>("desLev1Song");
            backGrounSound7 = Content.Load<Song>("desLev1Song");
            backGrounSound8 = Content.Load<Song>("desLev1Song");
            backGrounSound9 = Content.Load<Song>("level5Sound");

            
            // Effects can be played many times at once, unlike the songs above.
            jumpSound = Content.Load<SoundEffect>("jum");
            hehe = Content.Load<SoundEffect>("hehehe");
            ohhhh = Content.Load<SoundEffect>("oh");
            springSound = Content.Load<SoundEffect>("springjumpwav");
            gem = Content.Load<SoundEffect>("GemCollected");
            expSound = Content.Load<SoundEffect>("blastwav");
            click = Content.Load<SoundEffect>("click111Wav");
            dino = Content.Load<SoundEffect>("Dinosauwav");
            witchSound = Content.Load<SoundEffect>("witSound");
            finalSound = Content.Load<SoundEffect>("fireworksWav");

            // sPoint and ePoint load the same "point" asset.
            sPoint = Content.Load<Texture2D>("point");

            // Ten textures loaded in a row; only the first uses the "gr" prefix in its asset name.
            gr1 = Content.Load<Texture2D>("gr1");
            gr2 = Content.Load<Texture2D>("g2");
            gr3 = Content.Load<Texture2D>("g3");
            gr4 = Content.Load<Texture2D>("g4");
            gr5 = Content.Load<Texture2D>("g5");
            gr6 = Content.Load<Texture2D>("g6");
            gr7 = Content.Load<Texture2D>("g7");
            gr8 = Content.Load<Texture2D>("g8");
            gr9 = Content.Load<Texture2D>("g9");
            gr10 = Content.Load<Texture2D>("g10");
            ePoint = Content.Load<Texture2D>("point");
            // Uses the same "Score" font as scoreFont.
            finalScore = Content.Load<SpriteFont>("Score");

            muteVol = Content.Load<Texture2D>("no");

            // Nine coin fields load "coin"; their frame sizes are set further down.
            coin = Content.Load<Texture2D>("coin");
            coin1 = Content.Load<Texture2D>("coin");
            coin2 = Content.Load<Texture2D>("coin");
            coin3 = Content.Load<Texture2D>("coin");

            coind1 = Content.Load<Texture2D>("coin");
            coind2 = Content.Load<Texture2D>("coin");
            coind3 = Content.Load<Texture2D>("coin");
            coind4 = Content.Load<Texture2D>("coin");
            coind5 = Content.Load<Texture2D>("coin");

            Torch = Content.Load<Texture2D>("torch1");
            TorchC = Content.Load<Texture2D>("torch");

            // The torch sheet holds 15 frames side by side; a 1500-pixel-wide sheet gives
            // 100-pixel frames, and integer division drops any leftover columns.
            torchFrameHeight = Torch.Height;
            torchFrameWidth = Torch.Width / 15;

            // Gives the bat object its own assets.
            b.load(this.Content);
            // The resume and exit buttons sit at x 720, near the right edge of the 800-wide space.
            btnPlay = new cButton(Content.Load<Texture2D>("PausePlay"), new Vector2(720, 40));
             btnExit = new cButton(Content.Load<Texture2D>("pauseExit"), new Vector2(720, 320));

            pauseTexture = Content.Load<Texture2D>("paused");
            //Loading first scrollable img
            backGroundImage = Content.Load<Texture2D>("layer1");
            // layer7 feeds sc11 and sc12, which sit 70 pixels lower than the other strips.
            layer7 = Content.Load<Texture2D>("layer22");
           
            //Loading second scrollable img
            l3Image = Content.Load<Texture2D>("layer55");
            //Loading third scrollable img
            l4Image = Content.Load<Texture2D>("layer33");
            //loading back ground
            Layer1 = Content.Load<Texture2D>("lastBack");
            //1st of BG
            sc1 = new scrolling(backGroundImage, new Rectangle(0, 0, 800, 480));
            // Each strip pair covers 0 to 1600 across so one copy can fill the screen while the
            // other moves off it.
            sc2 = new scrolling(backGroundImage, new Rectangle(800, 0, 800, 480));
            //3rd 
            sc5 = new scrolling(l3Image, new Rectangle(0, 0, 800, 480));
            sc6 = new scrolling(l3Image, new Rectangle(800, 0, 800, 480));
            //4th
            sc7 = new scrolling(l4Image, new Rectangle(0, 0, 800, 480));
            sc8 = new scrolling(l4Image, new Rectangle(800, 0, 800, 480));

            sc11 = new scrolling(layer7, new Rectangle(0, 70, 800, 480));
            sc12 = new scrolling(layer7, new Rectangle(800, 70, 800, 480));

            // The run and jump sheets are both split into 11 frames further down.
            player = Content.Load<Texture2D>("runnnBear");
            playerJump = Content.Load<Texture2D>("jumpppBear");

            
            tileTexture = Content.Load<Texture2D>("tile11");
            scW1 = Content.Load<Texture2D>("fireSpite");
            mJackFruit = Content.Load<Texture2D>("jack");
            mBomb = Content.Load<Texture2D>("bomb1");
            mArrow = Content.Load<Texture2D>("arrow1");
            mHoney = Content.Load<Texture2D>("honey1");
            healthFont = Content.Load<SpriteFont>("healthFont");
            scoreFont = Content.Load<SpriteFont>("Score");
            healthTexture = Content.Load<Texture2D>("healthBar");
            dogTexture = Content.Load<Texture2D>("wolh");
            // Loaded in order, so exp[i] matches frame i of this 8-image sequence.
            exp.Add(Content.Load<Texture2D>("0"));
            exp.Add(Content.Load<Texture2D>("1"));
            exp.Add(Content.Load<Texture2D>("2"));
            exp.Add(Content.Load<Texture2D>("3"));
            exp.Add(Content.Load<Texture2D>("4"));
            exp.Add(Content.Load<Texture2D>("5"));
            exp.Add(Content.Load<Texture2D>("6"));
            exp.Add(Content.Load<Texture2D>("7"));          
          
            // This desert set reuses the "las" textures; its top layer strips sit at y -50, above
            // the screen's top edge.
            DLLbackGroundImage = Content.Load<Texture2D>("las33");
            DLLlayer7 = Content.Load<Texture2D>("las2");
         
            DLLl3Image = Content.Load<Texture2D>("las4");
            
            DLLl4Image = Content.Load<Texture2D>("las3");
        
            DLLLayer1 = Content.Load<Texture2D>("deslevel3Back");

            //assigning first scrollable img
            scdll1 = new scrolling(DLLbackGroundImage, new Rectangle(0, 0, 800, 480));
            scdll2 = new scrolling(DLLbackGroundImage, new Rectangle(800, 0, 800, 480));
            //3rd 
            scdll5 = new scrolling(DLLl3Image, new Rectangle(0, 0, 800, 480));
            scdll6 = new scrolling(DLLl3Image, new Rectangle(800, 0, 800, 480));
            //4th
            scdll7 = new scrolling(DLLl4Image, new Rectangle(0, 0, 800, 480));
            scdll8 = new scrolling(DLLl4Image, new Rectangle(800, 0, 800, 480));

            scdll11 = new scrolling(DLLlayer7, new Rectangle(0, -50, 800, 480));
            scdll12 = new scrolling(DLLlayer7, new Rectangle(800, -50, 800, 480));

            // A second ball, aim, ghost and bomb set, with its own rectangles.
            ballImage1 = Content.Load<Texture2D>("ball22");
            aimImage1 = Content.Load<Texture2D>("position");
            ghostTree1 = Content.Load<Texture2D>("ghostCactus");
            bombImage1 = Content.Load<Texture2D>("bomb1");

            // Placed at x 800, just past the right edge. The bomb's X comes from this rectangle,
            // so this line must come first: 800 + 75 = 875, at y 130.
            ghostTreeRectangle1 = new Rectangle(800, 40, ghostTree1.Width, ghostTree1.Height);
            bombRectangle1 = new Rectangle(ghostTreeRectangle1.X + 75, 130, bombImage1.Width, bombImage1.Height);
            explode1 = Content.Load<Texture2D>("explosion");




            // A second desert strip set using "las33" and "las22"; its top strips are also at y
            // -50.
            DLbackGroundImage = Content.Load<Texture2D>("las33");
            DLlayer7 = Content.Load<Texture2D>("las22");

            DLl3Image = Content.Load<Texture2D>("las4");

            DLl4Image = Content.Load<Texture2D>("las3");
            
            //assigning first scrollable img
            scdl1 = new scrolling(DLbackGroundImage, new Rectangle(0, 0, 800, 480));
            scdl2 = new scrolling(DLbackGroundImage, new Rectangle(800, 0, 800, 480));
            //3rd 
            scdl5 = new scrolling(DLl3Image, new Rectangle(0, 0, 800, 480));
            scdl6 = new scrolling(DLl3Image, new Rectangle(800, 0, 800, 480));
            //4th
            scdl7 = new scrolling(DLl4Image, new Rectangle(0, 0, 800, 480));
            scdl8 = new scrolling(DLl4Image, new Rectangle(800, 0, 800, 480));

            scdl11 = new scrolling(DLlayer7, new Rectangle(0, -50, 800, 480));
            scdl12 = new scrolling(DLlayer7, new Rectangle(800, -50, 800, 480));


            DbackGroundImage = Content.Load<Texture2D>("las1");
            // Unlike the two desert sets above, these top strips stay at y 0.
            Dlayer7 = Content.Load<Texture2D>("las2");

            //Loading second scrollable img
            Dl3Image = Content.Load<Texture2D>("las4");
            //Loading third scrollable img
            Dl4Image = Content.Load<Texture2D>("las3");
            //loading back ground
            DLayer1 = Content.Load<Texture2D>("backDesert1");
            //1st of BG
            scd1 = new scrolling(DbackGroundImage, new Rectangle(0, 0, 800, 480));
            scd2 = new scrolling(DbackGroundImage, new Rectangle(800, 0, 800, 480));
            //3rd 
            scd5 = new scrolling(Dl3Image, new Rectangle(0, 0, 800, 480));
            scd6 = new scrolling(Dl3Image, new Rectangle(800, 0, 800, 480));
            //4th
            scd7 = new scrolling(Dl4Image, new Rectangle(0, 0, 800, 480));
            scd8 = new scrolling(Dl4Image, new Rectangle(800, 0, 800, 480));

            scd11 = new scrolling(Dlayer7, new Rectangle(0, 0, 800, 480));
            scd12 = new scrolling(Dlayer7, new Rectangle(800, 0, 800, 480));


            // The cactus rectangle, at (600, 330), is set further down from this texture's size.
            cactusTexture = Content.Load<Texture2D>("cactus1");
            // The witch health bar reuses the same font and bar assets as the player's health
            // display.
            witchHealthFont = Content.Load<SpriteFont>("healthFont");
            WitchhealthTexture = Content.Load<Texture2D>("healthBar");
            bulletTexture = Content.Load<Texture2D>("Pbullet");
            levelCompleted = Content.Load<Texture2D>("levelCompleted");


            // These back layers are loaded apart from the rest of their sets.
            DLLayer1 = Content.Load<Texture2D>("las11");
            DLLLLayer1 = Content.Load<Texture2D>("desLev4");
            
            // The second jungle set reuses "layer22" and "layer55" and changes the other layers.
            backGroundImage2 = Content.Load<Texture2D>("layer122");
            layer72 = Content.Load<Texture2D>("layer22");
            l3Image2 = Content.Load<Texture2D>("layer55");
            l4Image2 = Content.Load<Texture2D>("layer332");
            Layer12 = Content.Load<Texture2D>("lastBack2");



            //1st of BG
            sc122 = new scrolling(backGroundImage2, new Rectangle(0, 0, 800, 480));
            sc222 = new scrolling(backGroundImage2, new Rectangle(800, 0, 800, 480));
            //3rd 
            sc522 = new scrolling(l3Image2, new Rectangle(0, 0, 800, 480));
            sc622 = new scrolling(l3Image2, new Rectangle(800, 0, 800, 480));
            //4th
            sc722 = new scrolling(l4Image2, new Rectangle(0, 0, 800, 480));
            sc822 = new scrolling(l4Image2, new Rectangle(800, 0, 800, 480));

            sc1122 = new scrolling(layer72, new Rectangle(0, 70, 800, 480));
            sc1222 = new scrolling(layer72, new Rectangle(800, 70, 800, 480));

            // The generator is given the rain texture and two numbers that it uses on its own.
            rain = new particleGenerator(Content.Load<Texture2D>("Rain"), 800, 100);

            wallTexture = Content.Load<Texture2D>("wall");
            // The wall starts at x 1970, far past the 800-wide screen.
            wallRectangle = new Rectangle(1970, 170, wallTexture.Width, wallTexture.Height);

            tile3 = this.Content.Load<Texture2D>("tileZ");

            sideWall = Content.Load<Texture2D>("sideWall");
            // Copies the wall's X once; Rectangle is a value type, so later changes to
            // wallRectangle do not move this one.
            sidWallRctangle = new Rectangle(
                wallRectangle.X,
                270,
                sideWall.Width,
                sideWall.Height);
            springTexture = Content.Load<Texture2D>("spring");
            tile5 = Content.Load<Texture2D>("tileX");
            // Starts at x 5000, well off screen to the right.
            tile5Rectangle = new Rectangle(5000, 380, tile5.Width, tile5.Height);
            dragon2 = Content.Load<Texture2D>("g33");

            // The third jungle set reuses "layer122" and "layer22"; its other layers use their own
            // assets.
            lev5back = Content.Load<Texture2D>("lev5Back");
            backGroundImage3 = Content.Load<Texture2D>("layer122");
            layer73 = Content.Load<Texture2D>("layer22");
            l3Image3 = Content.Load<Texture2D>("layer5551");
            l4Image3 = Content.Load<Texture2D>("layer333");
            Layer13 = Content.Load<Texture2D>("backImage3");
           
            tile2 = Content.Load<Texture2D>("tileY");

            //1st of BG
            sc133 = new scrolling(backGroundImage3, new Rectangle(0, 0, 800, 480));
            sc233 = new scrolling(backGroundImage3, new Rectangle(800, 0, 800, 480));
            //3rd 
            sc533 = new scrolling(l3Image3, new Rectangle(0, 0, 800, 480));
            sc633 = new scrolling(l3Image3, new Rectangle(800, 0, 800, 480));
            //4th
            sc733 = new scrolling(l4Image3, new Rectangle(0, 0, 800, 480));

            tile6 = Content.Load<Texture2D>("tile4");
            // Starts at x 4500, off screen.
            tile6Rectangle = new Rectangle(4500, 300, tile6.Width, tile6.Height);

            sc833 = new scrolling(l4Image3, new Rectangle(800, 0, 800, 480));

            sc1133 = new scrolling(layer73, new Rectangle(0, 70, 800, 480));
            sc1233 = new scrolling(layer73, new Rectangle(800, 70, 800, 480));

            tile4 = this.Content.Load<Texture2D>("tile4");
            // tile4 loads the same "tile4" asset as tile6; mtile4 starts at (1200, 350).
            mtile4 = new Rectangle(1200, 350, tile4.Width, tile4.Height);

            ballImage = Content.Load<Texture2D>("ball22");
            aimImage = Content.Load<Texture2D>("position");
            ghostTree = Content.Load<Texture2D>("ghostTree1");
            tile1 = Content.Load<Texture2D>("tileX");
            bombImage = Content.Load<Texture2D>("bomb1");

            // Same placement rule as the first ghost set: bomb X is the tree's X plus 75, giving
            // 875.
            ghostTreeRectangle = new Rectangle(800, 40, ghostTree.Width, ghostTree.Height);
            // mTile2 sizes from tile2, which was loaded further up.
            mTile2 = new Rectangle(300, 300, tile2.Width, tile2.Height);
            bombRectangle = new Rectangle(ghostTreeRectangle.X + 75, 130, bombImage.Width, bombImage.Height);

            explode = Content.Load<Texture2D>("explosion");
            tileObstacle = Content.Load<Texture2D>("to11");

            //moving tiles
            lev5tile1 = Content.Load<Texture2D>("lw51");
            // The second strip starts at the texture's own width rather than 800, so the two
            // copies join edge to edge whatever the image width is; both sit at y 370.
            scdLevel51 = new scrolling(lev5tile1, new Rectangle(0, 370, lev5tile1.Width, lev5tile1.Height));
            scdLevel52 = new scrolling(lev5tile1, new Rectangle(lev5tile1.Width, 370, lev5tile1.Width, lev5tile1.Height));
            //final long tile
            longTile = Content.Load<Texture2D>("tileLevel4");
            // The long tile starts at (1500, 250).
            longTileRectangle = new Rectangle(1500, 250, longTile.Width, longTile.Height);

            //final scroll
            sai1 = Content.Load<Texture2D>("tony");
            sai2 = Content.Load<Texture2D>("tony");
            // Both strips use the same "tony" asset, loaded into two fields.
            sc19 = new scrolling(sai1, new Rectangle(0, 0, 800, 480));
            sc20 = new scrolling(sai2, new Rectangle(800, 0, 800, 480));

            // tile7 loads the same "tileLevel4" asset as longTile.
            tile7 = this.Content.Load<Texture2D>("tileLevel4");

            // The obstacle sits at (1000, 10); both bombs below copy its X once, so it has to be
            // set before them.
            tileObsRectangle = new Rectangle(1000, 10, tileObstacle.Width, tileObstacle.Height);
            bombImagelev51 = Content.Load<Texture2D>("bomb1");
            // Same X as the obstacle, at y 60; the next bomb uses y 150.
            bombRectanglelev51 = new Rectangle(tileObsRectangle.X, 60, bombImagelev51.Width, bombImagelev51.Height);
            bombImagelev52 = Content.Load<Texture2D>("bomb1");
            bombRectanglelev52 = new Rectangle(tileObsRectangle.X, 150, bombImagelev52.Width, bombImagelev52.Height);
            //Dragon Attacking
            dragon = Content.Load<Texture2D>("g1");
            // dragon and dragon1 are each split into 12 frames further down.
            dragon1 = Content.Load<Texture2D>("g11");

            //dragon last level

            DLLLbackGroundImage = Content.Load<Texture2D>("las33");
            // The last desert strip set follows the same pattern as the other "las" sets, with its
            // top strips at y -50.
            DLLLlayer7 = Content.Load<Texture2D>("las2");

            DLLLl3Image = Content.Load<Texture2D>("las4");

            DLLLl4Image = Content.Load<Texture2D>("las3");

            //assigning first scrollable img
            scdlll1 = new scrolling(DLLLbackGroundImage, new Rectangle(0, 0, 800, 480));
            scdlll2 = new scrolling(DLLLbackGroundImage, new Rectangle(800, 0, 800, 480));
            //3rd 
            scdlll5 = new scrolling(DLLLl3Image, new Rectangle(0, 0, 800, 480));
            scdlll6 = new scrolling(DLLLl3Image, new Rectangle(800, 0, 800, 480));
            //4th
            scdlll7 = new scrolling(DLLLl4Image, new Rectangle(0, 0, 800, 480));
            scdlll8 = new scrolling(DLLLl4Image, new Rectangle(800, 0, 800, 480));

            scdlll11 = new scrolling(DLLLlayer7, new Rectangle(0, -50, 800, 480));
            scdlll12 = new scrolling(DLLLlayer7, new Rectangle(800, -50, 800, 480));

            // Each dragon gets its own font and health bar texture; the three bars load the same
            // "healthBar" asset.
            dragonHealthFont1 = Content.Load<SpriteFont>("dragonHealthFont1");
            dragonHealthFont2 = Content.Load<SpriteFont>("dragonHealthFont2");
            dragonHealthFont3 = Content.Load<SpriteFont>("dragonHealthFont3");
            dragonhealthTexture1 = Content.Load<Texture2D>("healthBar");
            dragonhealthTexture2 = Content.Load<Texture2D>("healthBar");
            dragonhealthTexture3 = Content.Load<Texture2D>("healthBar");

            //To find height or width of uper
            coinFrameHeight = coin.Height;
            // Coin sheets have 7 frames: a 700-pixel-wide sheet gives 100-pixel frames, and
            // integer division drops any remainder.
            coinFrameWidth = coin.Width / 7;

            coinFrameHeight1 = coin1.Height;
            coinFrameWidth1 = coin1.Width / 7;

            coinFrameHeight2 = coin2.Height;
            coinFrameWidth2 = coin2.Width / 7;

            coinFrameHeight3 = coin3.Height;
            coinFrameWidth3 = coin3.Width / 7;

            coinFrameHeightd1 = coind1.Height;
            coinFrameWidthd1 = coind1.Width / 7;

            coinFrameHeightd2 = coind2.Height;
            coinFrameWidthd2 = coind2.Width / 7;

            coinFrameHeightd3 = coind3.Height;
            coinFrameWidthd3 = coind3.Width / 7;

            coinFrameHeightd4 = coind4.Height;
            coinFrameWidthd4 = coind4.Width / 7;

            coinFrameHeightd5 = coind5.Height;
            coinFrameWidthd5 = coind5.Width / 7;

            // Jump and run sheets both have 11 frames, each as tall as its sheet.
            jumpFrameWidth = playerJump.Width / 11;
            jumpFrameHeight = playerJump.Height;

            runFrameWidth = player.Width / 11;
            runFrameHeight = player.Height;

            // The fire sprite sheet is also split into 11 frames.
            fireFrameWidth = scW1.Width / 11;
            fireFrameHeight = scW1.Height;


            // Fixed start rectangles sized from their textures, except the arrow, which is fixed
            // at 50x20 whatever its image size.
            mTileTexture = new Rectangle(400, 280, tileTexture.Width, tileTexture.Height);
            mJackPosition = new Rectangle(600, 200, mJackFruit.Width, mJackFruit.Height);
            mBombPosition = new Rectangle(900, 200, mBomb.Width, mBomb.Height);
            mArrowPosition = new Rectangle(600, 200, 50, 20);
            mHoneyPosition = new Rectangle(400, 240, mHoney.Width, mHoney.Height);

            // The dog sheet has 6 frames.
            dogFrameWidth = dogTexture.Width / 6;
            dogFrameHeight = dogTexture.Height;

            explodeFrameHeight1 = explode1.Height;
            // The explosion sheets are split into 8 frames, the same count as the exp image list.
            explodeFrameWidth1 = explode1.Width / 8;

            // Placed at (600, 330), sized from the cactus texture.
            cactusRectangle = new Rectangle(600, 330, cactusTexture.Width, cactusTexture.Height);

            // The spring sheet has 5 frames.
            SpringFrameWidth = springTexture.Width / 5;
            SpringFrameHeight = springTexture.Height;

            dragonFrameHeight2 = dragon2.Height;
            // dragon2's sheet has 8 frames, while dragon and dragon1 have 12.
            dragonFrameWidth2 = dragon2.Width / 8;


            explodeFrameHeight = explode.Height;
            explodeFrameWidth = explode.Width / 8;


            // mTile3 and mTile1 both size from tile1, not from tile3.
            mTile3 = new Rectangle(400, 200, tile1.Width, tile1.Height);
            mTile1 = new Rectangle(100, 400, tile1.Width, tile1.Height);

            // Starts at x 5500, beyond tile5 and tile6.
            tile7Rectangle = new Rectangle(5500, 300, tile7.Width, tile7.Height);

            // Same (50, 50) that Initialize already set.
            position = new Vector2(50, 50);
            dragonFrameHeight = dragon.Height;
            dragonFrameWidth = dragon.Width / 12;


            dragonFrameHeight1 = dragon1.Height;
            dragonFrameWidth1 = dragon1.Width / 12;

            


            //for Level Selection
            //for jungle
            l1.Click += new EventHandler(this.l1_Click);
            // Handlers must be subscribed here, after the buttons are constructed above; each
            // button gets exactly one handler.
            l2.Click += new EventHandler(this.l2_Click);
            l3.Click += new EventHandler(this.l3_Click);
            l4.Click += new EventHandler(this.l4_Click);
            l5.Click += new EventHandler(this.l5_Click);
          //for desert
            d1.Click += new EventHandler(this.d1_Click);
            // Desert level buttons get their own handlers, separate from the jungle ones.
            d2.Click += new EventHandler(this.d2_Click);
            d3.Click += new EventHandler(this.d3_Click);
            d4.Click += new EventHandler(this.d4_Click);
            d5.Click += new EventHandler(this.d5_Click);

            // Main menu buttons; jungle and desert use the short method-group form, which does the
            // same thing.
            bPlay.Click += new EventHandler(this.bPlay_Click);
            bExit.Click += new EventHandler(this.bExit_Click);
            mHelp.Click += new EventHandler(this.mHelp_Click);
            mVolBut.Click += new EventHandler(this.mVolBut_Click);
            jungle.Click += new EventHandler(jungle_Click);
            desert.Click += new EventHandler(desert_Click);
            //for level Selection Over

            for (int h = 0; h < 20; h++)
                bullets.Add(new PBullet());
        }
    }
}
